/*
 * Holds flags choosing which master-data lists to reload, each named after a list of
 * WlDienstplanStammdaten, plus the display group.
 */
namespace Atrium.Modules.WL.Dienstplan;

public sealed class WlDienstplanMainScreenRefreshContext
{
	public bool RefreshHaltestellenBeschreibungen { get; set; }

	public bool RefreshAdressen { get; set; }

	public bool RefreshLaender { get; set; }

	public bool RefreshDynamicActivitySelection { get; set; }

	public bool RefreshTaetigkeitenPaketSelection { get; set; }

	public DienstplanDisplayGroup DisplayGroup { get; set; }
}
