namespace Atrium.Modules.AtriumStamm;

/// <summary>
/// Liste für Netz-Bezeichnung Listbox Auswahl
/// </summary>
public sealed class VtsNetzBezeichnungSelection : CodeLongTextEntity<string>
{
}
