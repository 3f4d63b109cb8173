/*
 * Protobuf message carrying, in field 1, the script key to stop.
 */
using ProtoBuf;

namespace VisualStudioExtension.TransportProtocol;

[ProtoContract]
public class MessageVSStopDebug : VSCustomMessageBase
{
    [ProtoMember(1)]
    public string ScriptKey { get; set; }
}
