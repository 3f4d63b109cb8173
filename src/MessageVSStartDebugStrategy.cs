/*
 * Protobuf message carrying a strategy key, an optional process id, and a console address and
 * port.
 */
using ProtoBuf;

namespace VisualStudioExtension.TransportProtocol;

[ProtoContract]
public class MessageVSStartDebugStrategy : VSCustomMessageBase
{
    [ProtoMember(2)] public string StrategyKey { get; set; }
    /// <summary>
    /// Nullable, so protobuf-net writes nothing for it when unset.
    /// </summary>
    [ProtoMember(3)] public int? ProcessId { get; set; }
    [ProtoMember(4)] public string ConsoleIpAddress { get; set; }
    [ProtoMember(5)] public int ConsolePort { get; set; }
}
