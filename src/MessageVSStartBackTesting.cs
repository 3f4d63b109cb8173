/*
 * Protobuf message carrying a process id as text in field 1.
 */
using ProtoBuf;

namespace VisualStudioExtension.TransportProtocol;

[ProtoContract]
public class MessageVSStartBackTesting : VSCustomMessageBase
{
    [ProtoMember(1)]
    public string ProcessId { get; set; }
}
