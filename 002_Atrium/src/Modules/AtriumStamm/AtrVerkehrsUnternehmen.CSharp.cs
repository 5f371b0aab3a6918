namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// Beschreibung
    /// </summary>
    [EntityFeature(Sort = true, Aktiv = true, UserFlag1 = true)]
    public sealed class AtrVerkehrsUnternehmen : Atrium.Modules.AtriumStamm.BaseEntityTemplate
    {
        /// <summary>
        /// ID (max. 10 Zeichen)
        /// </summary>
        [Eos.Domain.Annotations.LocalizedRequired]
        [Eos.Domain.Annotations.LocalizedStringLength(10, MinimumLength = 1)]
        [System.ComponentModel.DataAnnotations.Display(Name = "ID")]
        public override string Id { get; set; }
    }
}
