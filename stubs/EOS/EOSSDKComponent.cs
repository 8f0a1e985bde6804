// Stand-in for the EOS transport's EOSSDKComponent, which starts the EOS platform in the game:
// GetPlatformInterface gives null until the host's side has started the platform.
using Epic.OnlineServices.Platform;

public static class EOSSDKComponent
{
    private static PlatformInterface s_platform;

    /// <summary>The host's side: starts the platform, once.</summary>
    public static PlatformInterface StartPlatform() => s_platform ??= new PlatformInterface();

    public static PlatformInterface GetPlatformInterface() => s_platform;
}
