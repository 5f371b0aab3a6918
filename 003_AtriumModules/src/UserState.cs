using System.Collections.Generic;
using System.Linq;
using Atrium.Modules.VertriebsSystem;

namespace Atrium.Modules;

/// <summary>
/// State of the signed-in user, including linked customers and permissions.
/// </summary>
public sealed class UserState  
{
    public bool Authenticated { get; set; }

    public string UserName { get; set; }
    
    public int AccountId { get; set; }

    /// <summary>
    /// Liste aller Kundenkonten die dem Account zugewiesen sind.
    /// </summary>
    public KundeAccountVerknuepfung[] KundenVerknuepfungen { get; set; }

    /// <summary>
    /// Kunde welcher der Accountbenutzer repräsentiert (falls der Benutzer ein Kundenaccount ist)
    /// Wenn der Accounttype AGV ist, dann hat AccountKunde den Wert "null"
    /// </summary>
    public KundeKey AccountKunde { get; set; }

    public List<string> Berechtigungen { get; set; }
    public static UserState NotAuthenticated()
    {
        // The other members keep their defaults, so KundenVerknuepfungen stays null here.
        return new UserState { Authenticated = false };
    }

    /// <summary>
    /// Throws when KundenVerknuepfungen is null, as it is for NotAuthenticated().
    /// </summary>
    public bool HasKunde(KundeKey kundeKey)
    {
        return KundenVerknuepfungen.Any(verknuepfteKunde => verknuepfteKunde.KundeKey == kundeKey);
    }
}
