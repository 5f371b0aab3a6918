/*
 * A list entry made of an Id and a text Wert that can be deep-copied and compared by value.
 */
using System;
using Eos;

namespace Atrium.Modules.WL.Taetigkeiten
{
    [Serializable]
    public class AufgabenListenEintrag : DbEntity, ICloner<AufgabenListenEintrag>, IEquatable<AufgabenListenEintrag>
    {
        public int Id { get; set; }

        public string Wert { get; set; }

        public AufgabenListenEintrag DeepClone()
        {
            // Both members are an int and a string, so the copy shares no mutable state with the
            // original.
            return new AufgabenListenEintrag { Id = Id, Wert = Wert };
        }

        public bool Equals(AufgabenListenEintrag other)
        {
            // Wert matches ignoring case, so "Ja" and "ja" with the same Id are equal.
            return other != null && Id == other.Id && string.Equals(Wert, other.Wert, StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as AufgabenListenEintrag);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(Id, Wert);
        }
    }
}
