using System;

namespace Atrium.Modules.FileListRequest
{
    /// <summary>
    /// FileList class model.
    /// </summary>
    public sealed class FileList
    {
        /// <summary>
        /// Gets or sets the server time.
        /// </summary>
        /// <value>
        /// The server time.
        /// </value>
        public DateTime ServerTime { get; set; }

        /// <summary>
        /// Gets or sets the Mandant Id of the server.
        /// </summary>
        public Int32 MandantId { get; set; }

        /// <summary>
        /// Gets or sets the server version.
        /// </summary>
        /// <value>
        /// The server version.
        /// </value>
        public String ServerVersion { get; set; }

        /// <summary>
        /// Gets or sets the entries.
        /// </summary>
        /// <value>
        /// The entries.
        /// </value>
        public FileListEntry[] Entries { get; set; }
    }
}
