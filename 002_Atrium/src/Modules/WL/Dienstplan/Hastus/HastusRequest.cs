/*
 * Requests several employees for a single date; the ids are kept as strings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Eos.Diagnostics;

namespace Atrium.Modules.WL.Dienstplan.Hastus;

public sealed class HastusRequest
{
  public List<string> HastusEmployees { get; set; }

  public DateTime Date { get; set; }

  /// <summary>
  /// Gives eight digits, year then month then day, each zero-padded.
  /// </summary>
  public string DateString => Date.ToString("yyyyMMdd", CultureInfo.CurrentCulture);

  public HastusRequest() { }

  /// <summary>
  /// The two asserts require a non-null list with at least one id. Ids become strings in the
  /// current culture without padding, so 42 becomes "42".
  /// </summary>
  public HastusRequest(List<int> employeeIdentifiers, DateTime date)
  {
    Assert.NotNull(employeeIdentifiers, nameof(employeeIdentifiers));
    Assert.That(employeeIdentifiers is not null && employeeIdentifiers.Any(), "Keine Benutzer-Ids übergeben");

    Date = date;
    HastusEmployees = employeeIdentifiers.Select(e => e.ToString(CultureInfo.CurrentCulture)).ToList();
  }
}
