/*
 * Holds a customer's full name together with its KundeKey.
 */
using Atrium.Modules.VertriebsSystem;

namespace Atrium.Kunden.Domain;

public sealed class KundeBasisDaten
{
    public string FullName { get; set; }
    
    public KundeKey Key { get; set; }
}
