using System;
using System.Xml.Serialization;
using Atrium.Infrastructure;

namespace Atrium.Konfiguration.AppSettings
{
    /// <summary>
    /// Holds configuration information about copying a file into a zip archive.
    /// </summary>
    [Serializable]
    public class ZipFileCopy
    {
        #region Properties

        /// <summary>
        /// Gets or sets the path.
        /// </summary>
        /// <value>The path.</value>
        [XmlAttribute]
        public string Path { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>The password.</value>
        [XmlAttribute]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the name of the zip.
        /// </summary>
        /// <value>The name of the zip.</value>
        [XmlAttribute]
        public string ZipName { get; set; }

        #endregion Properties
    }
}
