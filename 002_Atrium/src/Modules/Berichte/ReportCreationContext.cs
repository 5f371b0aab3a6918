namespace Atrium.Modules.Berichte
{
    /// <summary>
    /// Pairs the output format with the raw data for a report.
    /// </summary>
    public sealed class ReportCreationContext<T>
    {
        /// <summary>
        /// Das Format welches für den Report generiert werden soll.
        /// </summary>
        public ReportFormat Format { get; set; }

        /// <summary>
        /// Die Rohdaten für den Report
        /// </summary>
        public T Payload { get; set; }


        public static ReportCreationContext<T> Create(ReportFormat format, T payload)
        {
            return new ReportCreationContext<T>
            {
                Format = format,
                Payload = payload
            };
        }
    }
}
