/*
 * Carries one product's key data within a version and is serialized with MessagePack using integer
 * keys.
 */
using Eos.Domain;
using MessagePack;

namespace Atrium.Modules.Tarif;

[MessagePackObject(false)]
public sealed class ProduktVersionOverview : DbEntity<int>
{
    public override int GetId()
    {
        return ProduktId;
    }

    public override void SetId(int id)
    {
        ProduktId = id;
    }

    /// <summary>
    /// The keys 100–108 fix the serialized layout, so changing or reusing a number breaks data
    /// serialized earlier.
    /// </summary>
    [Key(100)]
    public int ProduktId { get; set; }
    
    [Key(101)]
    public string Selektor { get; set; }
    
    [Key(102)]
    public string Bezeichnung { get; set; }
    
    [Key(103)]
    public int Kode { get; set; }
    
    [Key(104)]
    public int KaProduktNummer { get; set; }
    
    [Key(105)]
    public int KaVerkaufsProduktNummer { get; set; }
    
    [Key(106)]
    public int TarifProduktNummer { get; set; }
    
    [Key(107)]
    public int PreisHauptzeitTeil1Neu { get; set; }
    
    [Key(108)]
    public int PreisHauptzeitTeil1Alt { get; set; }
}
