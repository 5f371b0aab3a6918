/*
 * Describes a tariff version: its tariff type, client, number, start date, remark and status, plus
 * an optional diff of its products. It is serialized with MessagePack keys 100–109. Equality and
 * hashing use the same seven scalar fields, so equal versions hash equal. The nested Tarifart,
 * VersionDiff and EnumStatusSelections take no part in equality.
 */
using System;
using System.Collections.Generic;
using Eos;
using Eos.Domain;
using MessagePack;

namespace Atrium.Modules.Tarif;

[MessagePackObject(false)]
public class Version : DbEntity<int>, IEquatable<Version>, ICloner<Version>
{
    [Key(100)]
    public int VersionId { get; set; }
    
    [Key(101)]
    public int TarifartId { get; set; }
    
    [Key(102)]
    public int MandantId { get; set; }
    
    [Key(103)]
    public int VersionNr { get; set; }
    
    [Key(104)]
    public DateTime GueltigAb { get; set; }
    
    [Key(105)]
    public string Bemerkung { get; set; }
    
    /// <summary>
    /// Stored as an int, so values outside VersionStatus are not rejected here.
    /// </summary>
    [Key(106)]
    public int Status { get; set; }
    
    [Key(107)]
    public Tarifart Tarifart { get; set; }
    
    [Key(108)]
    public VersionDiff VersionDiff { get; set; }
    
    [Key(109)]
    public List<StatusArtSelection> EnumStatusSelections { get; set; }
    
    /// <summary>
    /// Numbers match the Status values, with 0 for inactive, 1 for active for export and 2 for
    /// active for history.
    /// </summary>
    public enum VersionStatus
    {
        Inactiv = 0,
        ActivForExport = 1,
        ActivForHistory = 2
    }
    
    /// <summary>
    /// IgnoreMember keeps this derived flag out of the serialized data. It is true only when Status
    /// is 0.
    /// </summary>
    [IgnoreMember]
    public bool IsInactiv => Status == (int)VersionStatus.Inactiv;


    public override int GetId() 
    {
        return VersionId;
    }

    public override void SetId(int id) 
    {
        VersionId = id;
    }
    
    public override bool Equals(object obj)
    {
        return Equals(obj as Version );
    }

    /// <summary>
    /// GueltigAb is compared with DateTime ==, which compares ticks only and ignores Kind.
    /// Bemerkung uses ordinal string equality.
    /// </summary>
    public bool Equals(Version other)
    {
        return other != null &&
               VersionId == other.VersionId &&
               TarifartId == other.TarifartId &&
               MandantId == other.MandantId &&
               VersionNr == other.VersionNr &&
               GueltigAb == other.GueltigAb &&
               Bemerkung == other.Bemerkung &&
               Status == other.Status;
    }

    /// <summary>
    /// Each step multiplies the running value by a fixed factor and adds the next field's hash.
    /// Bemerkung goes through EqualityComparer, so a null remark is accepted.
    /// </summary>
    public override int GetHashCode()
    {
        var hashCode = 268685973;
        hashCode = hashCode * -1521134295 + VersionId.GetHashCode();
        hashCode = hashCode * -1521134295 + TarifartId.GetHashCode();
        hashCode = hashCode * -1521134295 + MandantId.GetHashCode();
        hashCode = hashCode * -1521134295 + VersionNr.GetHashCode();
        hashCode = hashCode * -1521134295 + GueltigAb.GetHashCode();
        hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Bemerkung);
        hashCode = hashCode * -1521134295 + Status.GetHashCode();
        return hashCode;
    }

    /// <summary>
    /// Tarifart is cloned deeply, and stays null if it was null. VersionDiff and
    /// EnumStatusSelections are not copied and stay null in the clone.
    /// </summary>
    public Version DeepClone()
    {
        return new Version
        {
            VersionId = VersionId,
            TarifartId = TarifartId,
            Tarifart = Tarifart?.DeepClone(),
            MandantId = MandantId,
            VersionNr = VersionNr,
            GueltigAb = GueltigAb,
            Bemerkung = Bemerkung,
            Status = Status
        };
    }
    /// <summary>
    /// EqualityComparer&lt;Version&gt;.Default handles nulls, so two nulls are equal, and otherwise
    /// it calls Equals(Version).
    /// </summary>
    public static bool operator ==(Version left, Version right)
    {
        return EqualityComparer<Version>.Default.Equals(left, right);
    }

    public static bool operator !=(Version left, Version right)
    {
        return !(left == right);
    }
}
