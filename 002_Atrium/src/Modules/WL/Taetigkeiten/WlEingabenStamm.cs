/*
 * Holds an optional Id and a list of AufgabenListenEintrag entries, with cloning and equality over
 * both.
 */
namespace Atrium.Modules.WL.Taetigkeiten;

[Serializable]
public sealed class WlEingabenStamm : ICloner<WlEingabenStamm>, IEquatable<WlEingabenStamm>
{
    public WlEingabenStamm()
    {
        ListenEintraege = new List<AufgabenListenEintrag>();
    }

    public int? Id { get; set; }
    public List<AufgabenListenEintrag> ListenEintraege { get; set; }

    /// <summary>
    /// Clones each entry in order and keeps null entries as null; the Id is copied.
    /// </summary>
    public WlEingabenStamm DeepClone()
    {
        return new WlEingabenStamm
        {
            ListenEintraege =
                ListenEintraege.ConvertAll(stammdatei => stammdatei?.DeepClone()),
            Id = Id
        };
    }

    /// <summary>
    /// The list comparison is by entries, so two clones with equal entries are equal.
    /// </summary>
    public bool Equals(WlEingabenStamm? other)
    {
        return other != null && Id == other.Id && ListenEintraege.SequenceEqual(other.ListenEintraege);
    }

    public override bool Equals(object? obj)
    {
        return Equals(obj as WlEingabenStamm);
    }

    /// <summary>
    /// Uses only the Id and the entry count, so equal instances always hash alike, while different
    /// entries of the same count collide.
    /// </summary>
    public override int GetHashCode()
    {
        return HashCode.Combine(Id, ListenEintraege.Count);
    }
}
