using System.Drawing;

namespace EvbeRix.Agent;

/// <summary>
/// The colours of one theme, in the order UiTheme.Get passes them.
/// </summary>
public sealed record ThemePalette(
    Color Background,
    Color Surface,
    Color SurfaceAlt,
    Color Border,
    Color Text,
    Color Muted,
    Color InputBackground,
    Color Accent,
    Color AccentHover,
    Color Danger,
    Color Success
);
