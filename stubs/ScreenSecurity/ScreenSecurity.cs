// Stand-in for Plugin.Maui.ScreenSecurity: no screen to protect here, so protection is only recorded.
namespace Plugin.Maui.ScreenSecurity;

public interface IScreenSecurity
{
    bool IsProtectionEnabled { get; }

    void ActivateScreenSecurityProtection();

    void DeactivateScreenSecurityProtection();
}

public sealed class ScreenSecurity : IScreenSecurity
{
    public bool IsProtectionEnabled { get; private set; }

    public void ActivateScreenSecurityProtection() => IsProtectionEnabled = true;

    public void DeactivateScreenSecurityProtection() => IsProtectionEnabled = false;
}
