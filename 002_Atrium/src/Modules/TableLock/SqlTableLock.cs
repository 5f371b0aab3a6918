using System;
using System.Xml.Serialization;

namespace Atrium.Modules.TableLock
{
    /// <summary>
    /// Modell für den Table Lock
    /// </summary>
    [Serializable]
    [XmlRoot("SQLLOCK")]
    public class SqlTableLock
    {
		/// <summary>
		/// Der Name der Tabelle
		/// </summary>
		[XmlElement("T")]
        public string TableName { get; set; }

		/// <summary>
		/// Ein weiterer Paramater für die Tabelle
		/// </summary>
		[XmlElement("P")]
        public string TableParam { get; set; }

		/// <summary>
		/// Der Wert, wer die Tabelle locked
		/// </summary>
		[XmlElement("U")]
        public string LockByUser { get; set; }

		/// <summary>
		/// Der Wert, ab wannn die Tabelle gelockt wird
		/// </summary>
		[XmlElement("D")]
        public DateTime LockAtTime { get; set; } = DateTime.Now;

		/// <summary>
		/// Ist die Tabelle gelockt
		/// </summary>
		[XmlElement("L")]
        public bool IsLocked { get; set; }

		/// <summary>
		///  Der Wert, wann der TableLock ausläuft
		/// </summary>
		[XmlElement("TU")]
        public int LockTimeout { get; set; } = 15;
    }
}
