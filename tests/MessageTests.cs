/*
 * Serializes each message subclass with protobuf-net, checks the exact bytes, then decodes them
 * with FromProtoBufBytes and checks the class and values match; null input must throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using Xunit;

namespace VisualStudioExtension.TransportProtocol.Tests;

public class MessageTests
{
    /// <summary>
    /// Expected bytes are uppercase hex, as Convert.ToHexString gives; the second row leaves
    /// ProcessId and ConsoleIpAddress unset, so its bytes are shorter.
    /// </summary>
    public static IEnumerable<object[]> Messages => new[]
    {
        new object[] { new MessageVSStartDebugStrategy { StrategyKey = "s", ProcessId = 7, ConsoleIpAddress = "h", ConsolePort = 9 }, "0A0A12017318072201682809" },
        new object[] { new MessageVSStartDebugStrategy { StrategyKey = "s", ConsolePort = 9 }, "0A051201732809" },
        new object[] { new MessageVSStartDebugIndicator { IndicatorKey = "i" }, "12030A0169" },
        new object[] { new MessageVSStopDebug { ScriptKey = "k" }, "1A030A016B" },
        new object[] { new MessageVSStartBackTesting { ProcessId = "1" }, "22030A0131" },
    };

    /// <summary>
    /// The sender's bytes carry the fixed include tag and field numbers; the receiver gets back the same class and values.
    /// </summary>
    [Theory]
    [MemberData(nameof(Messages))]
    public void SenderBytesComeBackAsTheSameMessage(VSCustomMessageBase message, string wireHex)
    {
        using var stream = new MemoryStream();
        Serializer.Serialize(stream, message);
        // Comparing exact bytes means a changed field number or include tag fails here even if the
        // round trip still works.
        Assert.Equal(wireHex, Convert.ToHexString(stream.ToArray()));

        var received = VSCustomMessageBase.FromProtoBufBytes(stream.ToArray());

        // IsType requires the exact runtime class, not a subclass.
        Assert.IsType(message.GetType(), received);
        Assert.Equivalent(message, received, strict: true);
    }

    [Fact]
    public void NullArrayThrows()
    {
        Assert.Throws<ArgumentNullException>(() => VSCustomMessageBase.FromProtoBufBytes(null));
    }
}
