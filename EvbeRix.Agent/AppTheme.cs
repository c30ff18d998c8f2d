/*
 * Two display themes, Light and Dark, with fixed numeric values.
 */
namespace EvbeRix.Agent;

public enum AppTheme
{
    Light = 0,
    Dark = 1
}
