/*
 * A MessagePack-serialized code/text account entry carrying a SachkontoTyp, an optional
 * AbweichendeMappingKonto and a SteuerKennzeichen.
 */
using System.ComponentModel.DataAnnotations;
using Eos.Domain.Annotations;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

[MessagePackObject]
public sealed class Sachkonto : StringCodeLongTextEntity
{
    [Key(300)]
    public SachkontoTyp SachkontoTyp { get; set; }

    [Display(Name = "Abweichende Mapping Konto")]
    [Key(301)]
    public string AbweichendeMappingKonto { get; set; }

    [Key(302)]
    public string SteuerKennzeichen { get; set; }
}
