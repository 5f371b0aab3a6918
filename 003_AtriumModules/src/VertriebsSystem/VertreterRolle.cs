/*
 * Serializable code-and-text entry scoped to a BuchungsKreisId; its typed Clone builds a new
 * instance from Code, BuchungsKreisId and Description alone, and ICloneable.Clone forwards to it.
 */
using Eos;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem
{
    [MessagePackObject]
    public sealed class VertreterRolle : BuchungskreisStringCodeLongTextEntity, ICloneable<VertreterRolle>
    {
        public VertreterRolle Clone()
        {
            return new VertreterRolle { Code = Code, BuchungsKreisId = BuchungsKreisId, Description = Description };
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
    }
}
