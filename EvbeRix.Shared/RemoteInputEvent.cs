/*
 * Enumerations naming each kind of remote input and mouse button that a viewer's input event can
 * carry.
 */
namespace EvbeRix.Shared;

public enum RemoteInputType
{
    MouseMove = 0,
    MouseDown = 1,
    MouseUp = 2,
    MouseWheel = 3,
    KeyDown = 4,
    KeyUp = 5
}

public enum RemoteMouseButton
{
    None = 0,
    Left = 1,
    Right = 2,
    Middle = 3
}
