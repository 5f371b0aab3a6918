using System;

namespace Atrium.Modules.FileListRequest
{
    /// <summary>
    /// FileListEntry Klasse.
    /// </summary>
    public sealed class FileListEntry
    {
        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>
        /// The name of the file.
        /// </value>
        public String FileName { get; set; }

        /// <summary>
        /// Gets or sets the request.
        /// </summary>
        /// <value>
        /// The request.
        /// </value>
        public String Request { get; set; }

        /// <summary>
        /// Gets or sets the MD5.
        /// </summary>
        /// <value>
        /// The MD5.
        /// </value>
        public String Md5 { get; set; }

        /// <summary>
        /// Gets or sets the file size.
        /// </summary>
        /// <value>
        /// The size.
        /// </value>
        public Int64 Size { get; set; }

        /// <summary>
        /// Gets or sets the Version number.
        /// </summary>
        /// <value>
        /// The version number.
        /// </value>
        public String VersionNumber { get; set; }

        /// <summary>
        /// Gets or sets the file version.
        /// </summary>
        public String FileVersion { get; set; }
    }
}
