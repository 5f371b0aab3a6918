namespace Atrium.Modules.Druck
{
    /// <summary>
    /// Limited to types derived from BaseMergeDokument.
    /// </summary>
    public interface IMergeDokumentCreationContext<TMergeDokument> where TMergeDokument : BaseMergeDokument
    {
        /// <summary>
        /// Die Art der zu bedruckenden Vorlage.  Abhängig vom DruckTemplateArt wird die Vorlage gesucht aus dem Cache geholt bzw. geladen. Setzt ziemlich sicher eine Vertragart
        ///   Der DruckTemplateArt wirkt in der Vorlagen-Ausgabemaske (LH HL und Vorlagenpflege-Maske für die AdminMitarbeiter) mit
        /// </summary>
        DruckTemplateArt DruckTemplateArt { get; set; }
    }
}
