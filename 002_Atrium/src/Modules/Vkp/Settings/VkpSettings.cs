/*
 * Defines XML-bound settings: a recalculation switch plus TCP connection details, with 30000 ms
 * watchdog and heartbeat periods and debug logging on by default.
 */
using System.Diagnostics;
using System.Xml.Serialization;

namespace Atrium.Modules.Vkp.Settings;

[Serializable()]
[DebuggerStepThrough()]
[XmlType(AnonymousType = true)]
public class SettingsTcpSettings
{
    public string Server { get; set; }

    public int Port { get; set; }

    public string Identifier { get; set; }

    /// <summary>
    /// XmlSerializer constructs the object first, so these initializers remain whenever the XML
    /// omits the element.
    /// </summary>
    public int WatchdogTimerPeriodMilliSeconds { get; set; } = 30000;

    public bool DebugLogEnabled { get; set; } = true;

    public int WasLastHeartbeatSentInMilliSeconds { get; set; } = 30000;
}

[Serializable()]
[XmlType(AnonymousType = true)]
[XmlRoot(Namespace = "Vkp", IsNullable = false)]
public class VkpSettings
{

    public bool NeuberechnungAktiviert { get; set; }

    public SettingsTcpSettings TcpSettings { get; set; }
}
