/*
 * Hands the injected AppShell singleton to each window it creates, as that window's page.
 */
namespace MobileAboRENLATOR;

public class App : Application
{
    private readonly AppShell shell;

    public App(AppShell shell)
    {
        this.shell = shell;
    }

    protected override Window CreateWindow(IActivationState activationState) => new Window(shell);
}
