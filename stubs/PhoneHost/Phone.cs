// Stands in for the phone itself: it starts the app as MAUI's platform part would (window, Shell, page lifecycle) and lets a person read the screen and touch it.
using System.Globalization;
using System.Reflection;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Dispatching;

namespace PhoneHost;

/// <summary>
/// A phone running the app without a screen. Start it with <see cref="StartAsync"/>; read the
/// screen with <see cref="Screen"/>; touch it with <see cref="Fill"/>, <see cref="Press"/>,
/// <see cref="Tap"/>, <see cref="PullToRefresh"/>, <see cref="Back"/> and <see cref="Online"/>.
/// Each touch runs on the phone's UI thread and returns once the app has settled (see
/// <see cref="Settle"/>). MAUI keeps its state in statics, so one phone runs at a time in a process:
/// StartAsync waits until the phone before has been disposed.
/// </summary>
public sealed class Phone : IDisposable
{
    private static readonly SemaphoreSlim OnePhone = new(1, 1);
    private readonly PhoneConnectivity connectivity = new();
    private int disposed;

    private Phone(string dataDirectory)
    {
        DataDirectory = dataDirectory;
    }

    /// <summary>The phone's UI thread; <see cref="UiThread.Invoke{T}"/> runs code on it.</summary>
    public UiThread Ui { get; } = new();
    public string DataDirectory { get; }
    public MauiApp App { get; private set; }
    public Application Application { get; private set; }
    public Window Window { get; private set; }

    /// <summary>Exceptions the app let escape on the UI thread.</summary>
    public IReadOnlyCollection<Exception> Errors => Ui.Errors;

    /// <summary>The page shown (a modal popup aside).</summary>
    public Page CurrentPage => Ui.Invoke(ShownPage);

    /// <summary>The modal page on top (a popup), or null.</summary>
    public Page Modal => Ui.Invoke(() => Window?.Navigation.ModalStack.LastOrDefault());

    /// <summary>The Shell location, e.g. "//login".</summary>
    public string Location => Ui.Invoke(() => (Window.Page as Shell)?.CurrentState?.Location?.OriginalString);

    /// <summary>Whether the phone has internet; switching raises Connectivity.ConnectivityChanged in the app.</summary>
    public bool Online
    {
        get => connectivity.Online;
        set
        {
            Ui.Invoke(() => connectivity.Online = value);
            Settle().GetAwaiter().GetResult();
        }
    }

    /// <summary>
    /// Installs the platform stand-ins, builds the app (default: MobileAboRENLATOR.MauiProgram.CreateMauiApp),
    /// opens its window and waits until the start has settled. The app keeps its files in
    /// <paramref name="dataDirectory"/> (default: a per-user folder). With <paramref name="online"/>
    /// false the phone is offline before the app starts.
    /// </summary>
    public static async Task<Phone> StartAsync(string dataDirectory = null, Func<MauiApp> createApp = null, bool online = true)
    {
        createApp ??= MobileAboRENLATOR.MauiProgram.CreateMauiApp;
        dataDirectory ??= Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PhoneHost", createApp.Method.DeclaringType!.Assembly.GetName().Name!);
        await OnePhone.WaitAsync();
        var phone = new Phone(Path.GetFullPath(dataDirectory));
        phone.connectivity.Online = online;
        try
        {
            phone.Open(createApp);
        }
        catch
        {
            phone.Dispose();
            throw;
        }
        await phone.Settle();
        return phone;
    }

    private void Open(Func<MauiApp> createApp)
    {
        Directory.CreateDirectory(DataDirectory);
        // Routes are kept in statics; a second phone in the same process registers them again.
        typeof(Routing).GetMethod("Clear", BindingFlags.Static | BindingFlags.NonPublic)!.Invoke(null, null);
        DispatcherProvider.SetCurrent(Ui);
        // The app's assembly is the one of its Application class once built (createApp may be a caller's lambda).
        Assembly AppAssembly() => Application?.GetType().Assembly ?? createApp.Method.DeclaringType!.Assembly;
        DeviceServices.Install(new PhoneAppInfo(AppAssembly), connectivity, new PhoneDeviceDisplay(), new PhoneFileSystem(DataDirectory, AppAssembly));

        Ui.Invoke(() =>
        {
            App = createApp();
            Application = (Application)App.Services.GetRequiredService<IApplication>();
            IWindow window = ((IApplication)Application).CreateWindow(new ActivationState(new MauiContext(App.Services)));
            Window = (Window)window;
            if (Window.Page is Shell shell)
            {
                PresentShell(shell);
            }
            window.Created();
            window.Activated();
        });
    }

    /// <summary>
    /// Does what the platform's Shell renderer does: whenever Shell shows another content, it
    /// creates that content's page (which then gets its Appearing).
    /// </summary>
    private static void PresentShell(Shell shell)
    {
        void Present() => (shell.CurrentItem?.CurrentItem?.CurrentItem as IShellContentController)?.GetOrCreateContent();
        shell.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(Shell.CurrentItem) || e.PropertyName == nameof(Shell.CurrentState))
            {
                Present();
            }
        };
        shell.Navigated += (_, _) => Present();
        Present();
    }

    /// <summary>
    /// Waits until the UI thread owes no work (nothing queued or delayed, no unfinished async void
    /// method unless a popup on top waits for the person) and no busy indicator or refresh spinner
    /// is shown, for a few quiet checks in a row.
    /// Returns false when that does not happen within the timeout (default 10 s). Work the app
    /// starts on the thread pool (Task.Run) without showing a busy indicator is not seen: wait for
    /// its result with <see cref="WaitUntil(string, TimeSpan?)"/>.
    /// </summary>
    public async Task<bool> Settle(TimeSpan? timeout = null)
    {
        var end = DateTime.UtcNow + (timeout ?? TimeSpan.FromSeconds(10));
        for (var quiet = 0; quiet < 3;)
        {
            if (DateTime.UtcNow > end)
            {
                return false;
            }
            await Task.Delay(20);
            quiet = Ui.IsIdle && Ui.Invoke(() => (Ui.Operations == 0 || Window?.Navigation.ModalStack.Count > 0) && !ShowsBusy()) ? quiet + 1 : 0;
        }
        return true;
    }

    /// <summary>Waits until the screen text satisfies the condition; returns the screen, or throws TimeoutException with it.</summary>
    public async Task<string> WaitUntil(Func<string, bool> condition, TimeSpan? timeout = null)
    {
        var end = DateTime.UtcNow + (timeout ?? TimeSpan.FromSeconds(10));
        while (true)
        {
            var screen = Screen();
            if (condition(screen))
            {
                return screen;
            }
            if (DateTime.UtcNow > end)
            {
                throw new TimeoutException("Screen not reached:\n" + screen);
            }
            await Task.Delay(20);
        }
    }

    /// <summary>Waits until the screen shows the text.</summary>
    public Task<string> WaitUntil(string text, TimeSpan? timeout = null) => WaitUntil(s => s.Contains(text), timeout);

    /// <summary>
    /// The visible text of the current page, then of the popup on top if one is shown:
    /// "== title [location] ==", labels as text, "- text" for text that can be tapped,
    /// "[field: value]" for Entry/DatePicker (field = AutomationId), "(text)" for buttons,
    /// "[busy]" for a running activity indicator, "[refreshing]" for a pulled list.
    /// </summary>
    public string Screen() => Ui.Invoke(() =>
    {
        var sb = new StringBuilder();
        var page = ShownPage();
        sb.AppendLine($"== {page?.Title} [{(Window.Page as Shell)?.CurrentState?.Location}] ==");
        Render(page, sb);
        foreach (var modal in Window.Navigation.ModalStack)
        {
            sb.AppendLine("--- popup ---");
            Render(modal, sb);
        }
        return sb.ToString();
    });

    /// <summary>Types the value into the Entry or DatePicker whose AutomationId (or label above it) is <paramref name="field"/>.</summary>
    public Task Fill(string field, string value) => Touch(root =>
    {
        var elements = Visible(root).ToList();
        var input = elements.FirstOrDefault(e => IsInput(e) && string.Equals(((Element)e).AutomationId, field, StringComparison.OrdinalIgnoreCase))
            ?? elements.SkipWhile(e => !(e is Label l && string.Equals(l.Text?.Trim(), field, StringComparison.OrdinalIgnoreCase))).FirstOrDefault(IsInput)
            ?? throw new InvalidOperationException($"No field '{field}' on the screen.");
        if (!((VisualElement)input).IsEnabled || input is InputView { IsReadOnly: true })
        {
            throw new InvalidOperationException($"Field '{field}' cannot be edited.");
        }
        switch (input)
        {
            case DatePicker picker:
                picker.Date = string.IsNullOrWhiteSpace(value) ? null : ParseDate(value);
                break;
            case InputView text:
                text.Text = value;
                break;
        }
    });

    /// <summary>Presses the enabled button showing the text (or having it as AutomationId).</summary>
    public Task Press(string button) => Touch(root =>
    {
        var found = Visible(root).OfType<Button>().FirstOrDefault(b => Matches(b.Text, button) || Matches(b.AutomationId, button))
            ?? throw new InvalidOperationException($"No button '{button}' on the screen.");
        if (!found.IsEnabled)
        {
            throw new InvalidOperationException($"Button '{button}' is disabled.");
        }
        ((IButton)found).Pressed();
        ((IButton)found).Released();
        ((IButton)found).Clicked();
    });

    /// <summary>Taps the text: fires the TapGestureRecognizer of the nearest ancestor of the element showing it.</summary>
    public Task Tap(string text) => Touch(root =>
    {
        var visible = Visible(root).ToList();
        var shown = visible.FirstOrDefault(e => Matches(TextOf(e), text))
            ?? visible.FirstOrDefault(e => TextOf(e)?.Contains(text, StringComparison.OrdinalIgnoreCase) == true)
            ?? throw new InvalidOperationException($"No text '{text}' on the screen.");
        var (view, tap) = TapTarget((Element)shown) ?? throw new InvalidOperationException($"'{text}' cannot be tapped.");
        // What the platform's gesture handler calls: runs the Command (if it can execute) and raises Tapped.
        typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(tap, [view, null]);
    });

    /// <summary>Pulls the list down: sets IsRefreshing of the first visible RefreshView.</summary>
    public Task PullToRefresh() => Touch(root =>
    {
        var refresh = Visible(root).OfType<RefreshView>().FirstOrDefault(r => r.IsEnabled && r.IsRefreshEnabled)
            ?? throw new InvalidOperationException("Nothing to pull on the screen.");
        refresh.IsRefreshing = true;
    });

    /// <summary>Presses the back button: closes the popup, or goes back in Shell. False when the app would close.</summary>
    public async Task<bool> Back()
    {
        var handled = Ui.Invoke(() =>
        {
            if (Window.Navigation.ModalStack.LastOrDefault() is { } modal)
            {
                if (!modal.SendBackButtonPressed())
                {
                    _ = Window.Navigation.PopModalAsync();
                }
                return true;
            }
            return Window.Page?.SendBackButtonPressed() == true;
        });
        await Settle();
        return handled;
    }

    /// <summary>
    /// Switches the phone off: its UI thread stops and the next phone may start. The app's process
    /// ends with it on a phone, and so do its statics; here the messenger's recipients would live
    /// on and answer the next phone's messages in its data folder, so they are dropped.
    /// </summary>
    public void Dispose()
    {
        if (Interlocked.Exchange(ref disposed, 1) == 0)
        {
            Ui.Dispose();
            CommunityToolkit.Mvvm.Messaging.WeakReferenceMessenger.Default.Reset();
            OnePhone.Release();
        }
    }

    private async Task Touch(Action<Element> action)
    {
        Ui.Invoke(() => action(TopPage()));
        await Settle();
    }

    /// <summary>The page under any modal one: the top of Shell's current section, or the window's page.</summary>
    private Page ShownPage()
    {
        if (Window?.Page is not Shell shell)
        {
            return Window?.Page;
        }
        var section = shell.CurrentItem?.CurrentItem;
        return section?.Stack.Count > 1 ? section.Stack[^1] : (section?.CurrentItem as IShellContentController)?.Page;
    }

    /// <summary>The page touches go to: the popup on top, else the page shown.</summary>
    private Page TopPage() => Window?.Navigation.ModalStack.LastOrDefault() ?? ShownPage();

    private bool ShowsBusy()
    {
        var page = TopPage();
        return page != null && Visible(page).Any(e => e is ActivityIndicator { IsRunning: true } or Page { IsBusy: true } or RefreshView { IsRefreshing: true });
    }

    private static IEnumerable<IVisualTreeElement> Visible(IVisualTreeElement element)
    {
        if (element is VisualElement { IsVisible: false })
        {
            yield break;
        }
        yield return element;
        foreach (var child in element.GetVisualChildren())
        {
            foreach (var e in Visible(child))
            {
                yield return e;
            }
        }
    }

    private static void Render(Element root, StringBuilder sb)
    {
        if (root == null)
        {
            return;
        }
        foreach (var e in Visible(root))
        {
            var line = e switch
            {
                ActivityIndicator { IsRunning: true } or Page { IsBusy: true } => "[busy]",
                RefreshView { IsRefreshing: true } => "[refreshing]",
                DatePicker d => $"[{d.AutomationId}: {d.Date:yyyy-MM-dd}]",
                InputView i => $"[{i.AutomationId}: {(i is Entry { IsPassword: true } ? new string('*', i.Text?.Length ?? 0) : i.Text)}]",
                Button b => $"({b.Text})" + (b.IsEnabled ? "" : " disabled"),
                Label l when !string.IsNullOrWhiteSpace(TextOf(l)) => (TapTarget(l) != null ? "- " : "") + TextOf(l),
                _ => null,
            };
            if (line != null)
            {
                sb.AppendLine(line);
            }
        }
    }

    private static bool IsInput(IVisualTreeElement e) => e is InputView or DatePicker;

    private static string TextOf(IVisualTreeElement e) => e switch
    {
        Label l => l.FormattedText?.ToString() ?? l.Text,
        Button b => b.Text,
        _ => null,
    };

    private static bool Matches(string shown, string wanted) =>
        shown != null && string.Equals(shown.Trim(), wanted.Trim(), StringComparison.OrdinalIgnoreCase);

    private static (View, TapGestureRecognizer)? TapTarget(Element shown)
    {
        for (var e = shown; e != null && e is not Page; e = e.Parent)
        {
            if (e is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is { } tap)
            {
                return (view, tap);
            }
        }
        return null;
    }

    private static DateTime ParseDate(string value)
    {
        string[] formats = ["yyyy-MM-dd", "dd.MM.yyyy", "d.M.yyyy"];
        return DateTime.TryParseExact(value.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
            ? date
            : DateTime.Parse(value, CultureInfo.CurrentCulture);
    }
}
