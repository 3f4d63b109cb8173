/*
 * Protobuf message carrying an indicator key in field 1 for debugging.
 */
using ProtoBuf;

namespace VisualStudioExtension.TransportProtocol;

[ProtoContract]
public class MessageVSStartDebugIndicator : VSCustomMessageBase
{
    [ProtoMember(1)] public string IndicatorKey { get; set; }
}
