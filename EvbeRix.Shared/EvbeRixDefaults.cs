/*
 * Shared constants holding the default server address and the fixed lengths of session codes and
 * PINs.
 */
namespace EvbeRix.Shared;

public static class EvbeRixDefaults
{
    public const string ServerUrl = "https://remote.example";

    public const int SessionCodeLength = 9;
    public const int PinLength = 6;
}
