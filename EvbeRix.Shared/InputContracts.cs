namespace EvbeRix.Shared;

/// <summary>
/// Input event sent from viewer to host.
/// </summary>
public sealed class RemoteInputEvent
{
    /// <summary>
    /// Sequence links this event to the InputAcknowledgement the host returns, so each sent event
    /// can be matched to its reply.
    /// </summary>
    public long Sequence { get; set; }
    /// <summary>
    /// Which of the other fields apply depends on Type.
    /// </summary>
    public RemoteInputType Type { get; set; }
    public double X { get; set; }
    public double Y { get; set; }
    public RemoteMouseButton Button { get; set; }
    public int WheelDelta { get; set; }
    public int VirtualKey { get; set; }
}

/// <summary>
/// Host reply after trying to execute an input event.
/// </summary>
public sealed record InputAcknowledgement(
    long Sequence,
    bool Success,
    string? Error
);
