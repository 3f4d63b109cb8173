/*
 * Abstract protobuf root whose include tags mark which concrete message a byte payload holds.
 */
using System.IO;
using ProtoBuf;

namespace VisualStudioExtension.TransportProtocol;

[ProtoContract]
[ProtoInclude(1, typeof(MessageVSStartDebugStrategy))]
[ProtoInclude(2, typeof(MessageVSStartDebugIndicator))]
[ProtoInclude(3, typeof(MessageVSStopDebug))]
[ProtoInclude(4, typeof(MessageVSStartBackTesting))]
public abstract class VSCustomMessageBase
{
    public static VSCustomMessageBase FromProtoBufBytes(byte[] data)
    {
        using var stream = new MemoryStream(data);
        // Reading as the base type lets protobuf-net build the subclass named by the payload's
        // include tag.
        return Serializer.Deserialize<VSCustomMessageBase>(stream);
    }
}
