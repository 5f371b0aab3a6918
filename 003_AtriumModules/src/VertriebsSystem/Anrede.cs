/*
 * Represents a salutation code with its gender and text block. Clone builds an independent
 * instance carrying the same code, description, gender and text.
 */
using Eos;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

/// <summary>
///     VtsAnrede
/// </summary>
[MessagePackObject]
public sealed class Anrede : StringCodeLongTextEntity, ICloneable<Anrede>
{
    #region Property

    /// <summary>
    ///     Geschlecht
    /// </summary>
    [Key( 200 )]
    public Geschlecht Geschlecht { get; set; }

    /// <summary>
    ///     TextBaustein
    /// </summary>
    [Key( 201 )]
    public string TextBaustein { get; set; }

    #endregion

    #region Clone

    /// <summary>
    ///     Clone
    /// </summary>
    public Anrede Clone()
    {
        // Assigns the four values one by one; the Geschlecht value is assigned as is, not cloned.
        var clone = new Anrede
        {
            Code = Code,
            Description = Description,
            Geschlecht = Geschlecht,
            TextBaustein = TextBaustein
        };
        return clone;
    }

    #endregion

    object System.ICloneable.Clone()
    {
        return Clone();
    }
}
