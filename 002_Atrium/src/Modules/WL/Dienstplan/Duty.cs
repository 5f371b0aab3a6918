/*
 * Describes a duty entry with its id, summary id, date, name and types. Begin and end are held
 * both as TimeSpan and as converted nullable DateTime values, each in its own backing field.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Atrium.Modules.WL.Dienstplan;

public class Duty
{
	private TimeSpan dutyEnd;

	private TimeSpan dutyBegin;

	private DateTime? convertedDutyBegin;

	private DateTime? convertedDutyEnd;

	public int Id { get; set; }

  public int SummaryId { get; set; }

  public DateTime? DutyDate { get; set; }

  public DateTime ConvertedDate { get; set; }

  /// <summary>
  /// The TimeSpan begin and end are kept out of XML, so only ConvertedDutyBegin and
  /// ConvertedDutyEnd carry the times through serialization.
  /// </summary>
  [XmlIgnore]
  public TimeSpan DutyBegin
	{
		get {
			return dutyBegin;
		}
		set {
			dutyBegin = value;
		}
	}

	[XmlIgnore]
	public TimeSpan DutyEnd
	{
		get {
			return dutyEnd;
		}
		set {
			dutyEnd = value;
		}
	}

	public DateTime? ConvertedDutyBegin
	{
		get {
			return convertedDutyBegin;
		}
		set {
			convertedDutyBegin = value;
		}
	}

	public DateTime? ConvertedDutyEnd
	{
		get {
			return convertedDutyEnd;
		}
		set {
			convertedDutyEnd = value;
		}
	}

	public string Name { get; set; }

	public string WorkType { get; set; }

	public string OffType { get; set; }

  public Duty()
  {
  }
}
