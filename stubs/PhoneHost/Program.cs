// Stands in for the phone's screen and fingers: a console that shows the app's current page and takes typed touches.
using PhoneHost;

string data = null;
for (var i = 0; i < args.Length - 1; i++)
{
    if (args[i] == "--data")
    {
        data = args[i + 1];
    }
}

using var phone = await Phone.StartAsync(data, online: !args.Contains("--offline"));
var gate = new object();
var shown = phone.Screen();
var waiting = true;
Console.Write(shown);
// A phone's screen updates by itself: while the console waits for a command, it prints the screen again once its text has changed.
_ = Task.Run(async () =>
{
    while (true)
    {
        await Task.Delay(200);
        lock (gate)
        {
            if (waiting && phone.Screen() is var screen && screen != shown)
            {
                Console.Write(shown = screen);
            }
        }
    }
});
const string Help = "commands: fill <field> <value> | press <button> | tap <text> | pull | back | offline | online | show | quit";
while (Console.ReadLine() is { } line)
{
    var parts = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
    if (parts.Length == 0)
    {
        continue;
    }
    lock (gate)
    {
        waiting = false;
    }
    var rest = parts.Length > 1 ? parts[1].Trim() : "";
    try
    {
        switch (parts[0].ToLowerInvariant())
        {
            case "quit":
            case "exit":
                return;
            case "fill":
                var field = rest.StartsWith('"') ? rest[1..Math.Max(1, rest.IndexOf('"', 1))] : rest.Split(' ', 2)[0];
                await phone.Fill(field, rest[Math.Min(rest.Length, field.Length + (rest.StartsWith('"') ? 2 : 0))..].Trim());
                break;
            case "press":
                await phone.Press(rest);
                break;
            case "tap":
                await phone.Tap(rest);
                break;
            case "pull":
                await phone.PullToRefresh();
                break;
            case "back":
                // An unhandled back press would close the app on a device. Here the console only
                // reports it and the app keeps running.
                if (!await phone.Back())
                {
                    Console.WriteLine("(the app would close)");
                }
                break;
            case "offline":
                phone.Online = false;
                break;
            case "online":
                phone.Online = true;
                break;
            case "show":
                break;
            default:
                Console.WriteLine(Help);
                break;
        }
    }
    catch (Exception ex)
    {
        Console.WriteLine("! " + ex.Message);
    }
    lock (gate)
    {
        Console.Write(shown = phone.Screen());
        waiting = true;
    }
}
