/*
 * Describes a tariff type with its name, an external flag, organisation ids and key versions. It
 * is serialized with MessagePack keys 100–108 and can be deep-cloned.
 */
using System;
using Eos;
using Eos.Domain;
using MessagePack;

namespace Atrium.Modules.Tarif;

[MessagePackObject(false)]
public sealed class Tarifart : DbEntity<int>, IEquatable<Tarifart>, ICloner<Tarifart>
{
    [Key(100)]
    public int TarifartId { get; set; }
    
    [Key(101)]
    public string Bezeichnung { get; set; }

    [Key(102)]
    public bool Extern { get; set; }
    
    /// <summary>
    /// The three OrgId and KeyVersion pairs are all nullable, so each may be left unset.
    /// </summary>
    [Key(103)]
    public ushort? PvOrgId { get; set; }
    
    [Key(104)]
    public byte? PvKeyVersion { get; set; }
    
    [Key(105)]
    public ushort? ErfOrgId { get; set; }
    
    [Key(106)]
    public byte? ErfKeyVersion { get; set; }
    
    [Key(107)]
    public ushort? BundesweiteErfOrgId { get; set; }
    
    [Key(108)]
    public byte? BundesweiteErfKeyVersion { get; set; }
    
    public Tarifart DeepClone()
    {
        // Copies id, name, external flag, organisation ids and key versions into the clone.
        return new Tarifart
        {
            TarifartId = TarifartId,
            Bezeichnung = Bezeichnung,
            Extern = Extern,
            PvOrgId = PvOrgId,
            PvKeyVersion = PvKeyVersion,
            ErfOrgId = ErfOrgId,
            ErfKeyVersion = ErfKeyVersion,
            BundesweiteErfOrgId = BundesweiteErfOrgId,
            BundesweiteErfKeyVersion = BundesweiteErfKeyVersion
        };
    }
    
    /// <summary>
    /// Only the id, the name and PvOrgId are compared, so tariff types that differ only in other
    /// fields count as equal. The name is compared ignoring case, so "Abc" matches "ABC". PvOrgId
    /// uses nullable equality, so two nulls match but null and 0 do not.
    /// </summary>
    public bool Equals(Tarifart other)
    {
        return other != null &&
               TarifartId == other.TarifartId &&
               string.Equals(Bezeichnung, other.Bezeichnung, StringComparison.OrdinalIgnoreCase) &&
               (int?)PvOrgId == (int?)other.PvOrgId;
    }
}
