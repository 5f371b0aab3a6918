/*
 * Pairs a label with an integer count for one slice of the hazard type pie chart.
 */
namespace Atrium.Modules.WL.GefaehrdungsRaster;

public sealed class HazardTypePieChartData
{
    public string Key { get; set; }

    public int Value { get; set; }

    public HazardTypePieChartData(string key, int value)
    {
        Key = key;
        Value = value;
    }
}
