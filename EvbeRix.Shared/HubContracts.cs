namespace EvbeRix.Shared;

/// <summary>
/// Registration information for one host machine in a session.
/// </summary>
public sealed record HostRegistration(
    string SessionId,
    string Code,
    string Pin,
    DateTimeOffset ExpiresAtUtc
);

/// <summary>
/// Result returned by the server when a viewer asks to control a host.
/// </summary>
public sealed record ControlRequestResult(
    bool Success,
    string RequestId,
    string Message
);

/// <summary>
/// Sent to the host when a viewer wants to control the screen.
/// </summary>
public sealed record IncomingControlRequest(
    string SessionId,
    string RequestId,
    string OperatorName
);

/// <summary>
/// Sent to the viewer when the host approves control.
/// </summary>
public sealed record SessionApproved(
    string SessionId,
    string DeviceName
);
