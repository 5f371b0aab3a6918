using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using JetBrains.Annotations;

namespace Atrium.Modules.FtpUpload
{
    /// <summary>
    /// Die FtpZugang Klasse
    /// </summary>
    [Table("ATR_FTP_Zugang")]
    public sealed class FtpUploadZugang : DbEntity
    {
        /// <summary>
        /// Ruft die ID für den FTP Zugang ab oder legt diese fest.
        /// </summary>
        /// <value>ID</value>
        [Key]
        [Column("FtpZugang_Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [MessagePack.Key(100)]
        [UsedImplicitly]
        public Int32 FtpUploadZugangId { get; set; }

        /// <summary>
        /// Ruft den Mandant-Id ab oder legt diesen fest.
        /// </summary>
        /// <value>Mandant-Id</value>
        [Column("Mandant_Id")]
        [MessagePack.Key(101)]
        [UsedImplicitly]
        public Int32 MandantId { get; set; }

        /// <summary>
        /// Ruft das Protokoll ab oder legt dieses fest.
        /// </summary>
        /// <value>Protokoll</value>
        [MessagePack.Key(102)]
        [UsedImplicitly]
        public FtpProtocol Protocol { get; set; }

        /// <summary>
        /// Ruft die Bezeichnung ab oder legt diese fest.
        /// </summary>
        /// <value>Bezeichnung</value>
        [Required]
        [MaxLength(80)]
        [MessagePack.Key(103)]
        [UsedImplicitly]
        public String Bezeichnung { get; set; }

        /// <summary>
        /// Ruft den Host ab oder legt diesen test.
        /// </summary>
        /// <value>Host</value>
        [Required]
        [MaxLength(80)]
        [MessagePack.Key(104)]
        [UsedImplicitly]
        public String Host { get; set; }

        /// <summary>
        /// Ruft den Port ab oder legt diesen fest.
        /// </summary>
        /// <value>Port</value>
        [MessagePack.Key(105)]
        [UsedImplicitly]
        public Int32 Port { get; set; }

        /// <summary>
        /// Ruft den Username ab oder legt diesen fest.
        /// </summary>
        /// <value>Username</value>
        [Required]
        [MaxLength(20)]
        [MessagePack.Key(106)]
        [UsedImplicitly]
        public String User { get; set; }

        /// <summary>
        /// Ruft das Password ab oder legt dieses fest.
        /// </summary>
        /// <value>Password</value>
        [Required]
        [MaxLength(20)]
        [MessagePack.Key(107)]
        [UsedImplicitly]
        public String Password { get; set; }

        /// <summary>
        /// Ruft den Zertifikat-Pfad ab oder legt diesen fest
        /// </summary>
        /// <value>Zertifikat-Pfad</value>
        [MaxLength(255)]
        [MessagePack.Key(108)]
        [UsedImplicitly]
        public String CertSshPath { get; set; }

        /// <summary>
        /// Ruft den Quell-Pfad ab oder legt diesen fest.
        /// </summary>
        /// <value>Quell-Pfad</value>
        [Required]
        [MaxLength(255)]
        [MessagePack.Key(109)]
        [UsedImplicitly]
        public String SourceDirectory { get; set; }

        /// <summary>
        /// Ruft den Remote-Path ab oder legt diesen fest.
        /// </summary>
        /// <value>Remote-Pfad</value>
        [Required]
        [MaxLength(255)]
        [MessagePack.Key(110)]
        [UsedImplicitly]
        public String RemoteDirectory { get; set; }

        /// <summary>
        /// Ruft das Datei-Muster ab oder legt diesen fest.
        /// </summary>
        /// <value>Datei-Muster</value>
        [MessagePack.Key(111)]
        [UsedImplicitly]
        public String FilePattern { get; set; }

        /// <summary>
        /// Ruft den Aktiv-Status ab oder legt diesen fest.
        /// </summary>
        /// <value>Aktiv-Status</value>
        [MessagePack.Key(112)]
        [UsedImplicitly]
        public Boolean Aktiv { get; set; }
    }
}
