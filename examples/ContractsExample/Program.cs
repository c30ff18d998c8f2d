using System.Text.Json;
using EvbeRix.Shared;

// One end sends the event as JSON; the other reads it back.
var sent = new RemoteInputEvent
{
    Sequence = long.Parse(args[0]),
    Type = Enum.Parse<RemoteInputType>(args[1], ignoreCase: true),
    X = double.Parse(args[2]),
    Y = double.Parse(args[3])
};
var json = JsonSerializer.Serialize(sent);
var received = JsonSerializer.Deserialize<RemoteInputEvent>(json)!;

Console.WriteLine(json);
Console.WriteLine($"Sequence {received.Sequence}, Type {received.Type}, X {received.X}, Y {received.Y}");
