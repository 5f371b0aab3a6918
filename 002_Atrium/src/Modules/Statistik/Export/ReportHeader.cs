namespace Atrium.Modules.Statistik.Export;

/// <summary>
/// Header of an exported PDF report.
/// </summary>
public sealed class ReportHeader
{
}
