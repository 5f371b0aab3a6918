/*
 * Identifies a Vertrag by the three ints VertragId, MandantId and BuchungskreisId, serialized
 * under MessagePack keys 0–2. Equality, hashing and DeepClone use all three. ToPrimaryKey and
 * FromPrimaryKey convert to and from a SerializeablePrimaryKey using the column names Vertrag_Id,
 * Mandant_Id and BuchungsKreis_Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Atrium.Infrastructure.Database;
using Eos;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

[MessagePackObject]
public sealed class VertragKey : IEquatable<VertragKey>, ICloner<VertragKey>
{
    [Key(0)]
    [Display(Name = "Debitornummer")]
    public int VertragId { get; set; }

    [Key(1)]
    [Display(Name = "Mandant Id")]
    public int MandantId { get; set; }

    [Key(2)]
    [Display(Name = "Buchungskreis Id")]
    public int BuchungskreisId { get; set; }

    public VertragKey()
    {
    }

    /// <summary>
    /// The parameter order is vertrag, mandant, buchungskreis, which differs from the DataParameter
    /// order in ToPrimaryKey; FromPrimaryKey passes its values in this constructor order.
    /// </summary>
    public VertragKey(int vertragId, int mandantId, int buchungsKreisId)
    {
        VertragId = vertragId;
        MandantId = mandantId;
        BuchungskreisId = buchungsKreisId;
    }

    public override string ToString() => $"VertragId={VertragId} MandantId={MandantId} BuchungskreisId={BuchungskreisId}";

    /// <summary>
    /// Concatenates the three numbers with no separator; for example, VertragId 12, MandantId 3 and
    /// BuchungskreisId 45 give "12345".
    /// </summary>
    public string ToShortString() => $"{VertragId}{MandantId}{BuchungskreisId}";

    public override bool Equals(object obj)
    {
        return Equals(obj as VertragKey);
    }

    public bool Equals(VertragKey other)
    {
        if (other is null)
        {
            return false;
        }

        return VertragId == other.VertragId &&
               BuchungskreisId == other.BuchungskreisId &&
               MandantId == other.MandantId;
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(VertragId, MandantId, BuchungskreisId);
    }

    /// <summary>
    /// These names must match the ones read in FromPrimaryKey; renaming one on only one side breaks
    /// the round trip.
    /// </summary>
    public SerializeablePrimaryKey ToPrimaryKey() => new(
        new DataParameter("Vertrag_Id", VertragId),
        new DataParameter("BuchungsKreis_Id", BuchungskreisId),
        new DataParameter("Mandant_Id", MandantId)
        );

    /// <summary>
    /// Reads each value by the same three names that ToPrimaryKey writes, and passes them in
    /// constructor order.
    /// </summary>
    public static VertragKey FromPrimaryKey(SerializeablePrimaryKey primaryKey) => new(
        primaryKey.GetValue<int>("Vertrag_Id"),
        primaryKey.GetValue<int>("Mandant_Id"),
        primaryKey.GetValue<int>("BuchungsKreis_Id")
        );

    public VertragKey DeepClone() => new(
        VertragId,
        MandantId,
        BuchungskreisId
        );

    /// <summary>
    /// A null left operand equals only a null right operand; otherwise Equals decides, and it
    /// returns false for a null right operand.
    /// </summary>
    public static bool operator ==(VertragKey left, VertragKey right)
    {
        if (left is null)
        {
            return right is null;
        }

        return left.Equals(right);
    }

    public static bool operator !=(VertragKey left, VertragKey right)
    {
        return !(left == right);
    }
}
