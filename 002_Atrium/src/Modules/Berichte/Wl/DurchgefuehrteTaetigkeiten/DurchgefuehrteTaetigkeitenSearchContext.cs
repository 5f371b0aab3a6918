/*
 * Search filter with optional dates, optional times of day, selected Taetigkeit and WlDienstStelle
 * lists and a grouping. Times are stored as tick counts in XML attributes, while XmlSerializer
 * ignores the TimeSpan? wrappers, so only the ticks round-trip.
 */
using Atrium.Modules.TaetigkeitenEditor;
using Atrium.Modules.WL;
using System.Xml.Serialization;

namespace Atrium.Modules.Berichte.Wl.DurchgefuehrteTaetigkeiten;

public sealed class DurchgefuehrteTaetigkeitenSearchContext
{
    public DateTime? DatumVon { get; set; }

    public DateTime? DatumBis { get; set; }

    [XmlAttribute("UhrzeitVon")]
    public long UhrzeitVonTicks { get; set; }

    [XmlAttribute("UhrzeitBis")]
    public long UhrzeitBisTicks { get; set; }

    [XmlIgnore]
    public TimeSpan? UhrzeitVon
    {
        // Ticks of zero or less read as null, so midnight cannot be told from no time: setting
        // 00:00 stores 0 and reads back null.
        get => UhrzeitVonTicks > 0 ? TimeSpan.FromTicks(UhrzeitVonTicks) : null;
        set
        {
            if (value != null)
            {
                UhrzeitVonTicks = value.Value.Ticks;
                return;
            }

            // Null is stored as 0, the value the getter maps back to null.
            UhrzeitVonTicks = 0;
        }
    }

    [XmlIgnore]
    public TimeSpan? UhrzeitBis
    {
        get => UhrzeitBisTicks > 0 ? TimeSpan.FromTicks(UhrzeitBisTicks) : null;
        set
        {
            if (value != null)
            {
                UhrzeitBisTicks = value.Value.Ticks;
                return;
            }

            UhrzeitBisTicks = 0;
        }
    }

    public List<Taetigkeit> AusgewaehlteTaetigkeiten { get; set; }

    public List<WlDienstStelle> AusgewaehlteDienststellen { get; set; }

    public DurchgefuehrteTaetigkeitenBerichtGruppierung Gruppierung { get; set; }

    public DurchgefuehrteTaetigkeitenSearchContext()
    {
        AusgewaehlteTaetigkeiten = new List<Taetigkeit>();
        AusgewaehlteDienststellen = new List<WlDienstStelle>();
    }
}
