namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// Übersicht einer Datei
    /// </summary>
    public sealed class DaFileOverview : Atrium.DbEntity, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// This is the backing field for Aktiv, the only property here that raises PropertyChanged.
        /// Changes to any other property do not notify bindings.
        /// </summary>
        bool aktiv;

        /// <summary>
        /// Mandant Id
        /// </summary>
        public int MandantId { get; set; }

        /// <summary>
        /// File Id
        /// </summary>
        public int FileId { get; set; }

        /// <summary>
        /// Revision
        /// </summary>
        public int Revision { get; set; }

        /// <summary>
        /// Gültig von
        /// </summary>
        public System.DateTime GueltigAb { get; set; }

        /// <summary>
        /// Gültig bis
        /// </summary>
        public System.DateTime? GueltigBis { get; set; }

        /// <summary>
        /// Dokument Id
        /// </summary>
        public int DokumentId { get; set; }

        /// <summary>
        /// Anlage Datum
        /// </summary>
        public System.DateTime AnlageDatum { get; set; }

        /// <summary>
        /// Source
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// Barcode
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// Dateiname (max. 200 Zeichen)
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Dateierweiterung
        /// </summary>
        public string FileExtension { get; set; }

        /// <summary>
        /// Dateityp
        /// </summary>
        public string FileType { get; set; }

        /// <summary>
        /// Aktiv
        /// </summary>
        public bool Aktiv
        {
            get => aktiv;
            set
            {
                // Assigning the current value again raises no event, so repeated writes cause no
                // redundant updates.
                if (aktiv != value)
                {
                    aktiv = value;
                    // The event is raised after the field is written, so handlers that read Aktiv
                    // see the new value. With no subscribers nothing happens.
                    OnPropertyChanged(nameof(Aktiv));
                }
            }
        }

        /// <summary>
        /// Ereignis wird ausgelöst, wenn sich der Eigenschaftswert ändert.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Löst den PropertyChanged-Event aus.
        /// </summary>
        /// <param name="propertyName">Propertyname.</param>
        void OnPropertyChanged(string propertyName) => OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Löst den PropertyChanged-Event aus.
        /// </summary>
        /// <param name="args">PropertyChangedEventArgs.</param>
        void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args) => PropertyChanged?.Invoke(this, args);
    }
}
