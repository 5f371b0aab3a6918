/*
 * Looks up one employee for one day and formats the id and date for the request.
 */
using System;
using System.Globalization;

namespace Atrium.Modules.WL.Dienstplan.Hastus;

public class HastusEmployeeRequest
{
	public string Identifier { get; set; }

	/// <summary>
	/// Pads the id to eight characters with leading zeros, so "1234" becomes "00001234"; longer ids
	/// stay unchanged.
	/// </summary>
	public string ConvertedIdentifier => Identifier.PadLeft(8, '0');

	public DateTime RequestDate { get; set; }

	public string DateString => RequestDate.ToString("yyyyMMdd", CultureInfo.CurrentCulture);

  public bool Skip { get; set; }
}
