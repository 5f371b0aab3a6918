/*
 * Request payloads for the Erhebung service. They delete Dienstplan entries by id list, read or
 * export surveys by mandant and a From/To range, read a mandant's Dienstplan, and import a
 * Dienstplan from raw CSV bytes.
 */
using System;
using System.Collections.Generic;

namespace Atrium.Modules.Erhebung
{
  public sealed class DeleteDienstplanErhebungRequest
  {
    public List<int> Ids { get; set; }
  }

  public sealed class ExportErhebungRequest
  {
    public DateTime From { get; set; }

    public DateTime To { get; set; }

    public int MandantId { get; set; }
  }

  public sealed class GetDienstplanErhebungRequest
  {
    public int MandantId { get; set; }
  }

  public sealed class GetErhebungRequest
  {
    public DateTime From { get; set; }

    public DateTime To { get; set; }

    public int MandantId { get; set; }
  }

  /// <summary>
  /// Carries no parameters.
  /// </summary>
  public sealed class GetExportRequest
  {
  }

  public sealed class ImportDienstplanRequest
  {
    public byte[] CsvFile { get; set; }

    public int MandantId { get; set; }
  }
}
