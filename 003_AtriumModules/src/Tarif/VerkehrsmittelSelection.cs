/*
 * Holds a transport type for selection lists and displays its long name.
 */
namespace Atrium.Modules.Tarif;

public sealed class VerkehrsmittelSelection 
{
    public int VerkehrsmittelId { get; set; }
    
    public string BezeichnungLang { get; set; }
    public override string ToString()
    {
        return BezeichnungLang;
    }
}
