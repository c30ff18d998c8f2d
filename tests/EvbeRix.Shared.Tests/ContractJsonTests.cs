/*
 * Round-trips the shared contracts through System.Text.Json to check that a RemoteInputEvent and a
 * HostRegistration read back with the same values.
 */
using System.Text.Json;
using EvbeRix.Shared;
using Xunit;

namespace EvbeRix.Shared.Tests;

public class ContractJsonTests
{
    [Fact]
    public void ContractsTravelAsJsonWithExplicitEnumNumbers()
    {
        var sent = new RemoteInputEvent
        {
            Sequence = 42, Type = RemoteInputType.KeyDown, X = 1.5, Y = 2,
            Button = RemoteMouseButton.Right, WheelDelta = -120, VirtualKey = 65
        };
        var json = JsonSerializer.Serialize(sent);
        // Without a string converter, System.Text.Json writes enums as numbers, so these checks
        // fix the wire values of KeyDown and Right.
        Assert.Contains("\"Type\":4", json);
        Assert.Contains("\"Button\":2", json);

        var read = JsonSerializer.Deserialize<RemoteInputEvent>(json)!;
        Assert.Equal(
            (sent.Sequence, sent.Type, sent.X, sent.Y, sent.Button, sent.WheelDelta, sent.VirtualKey),
            (read.Sequence, read.Type, read.X, read.Y, read.Button, read.WheelDelta, read.VirtualKey));

        var host = new HostRegistration("s1", "123456789", "654321", new DateTimeOffset(2026, 12, 13, 10, 0, 0, TimeSpan.Zero));
        // This equality check passes only if HostRegistration compares by value.
        Assert.Equal(host, JsonSerializer.Deserialize<HostRegistration>(JsonSerializer.Serialize(host)));
    }
}
