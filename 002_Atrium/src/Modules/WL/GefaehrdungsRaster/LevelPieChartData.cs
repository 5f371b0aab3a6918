/*
 * Pairs a label with a double value for one slice of the level pie chart.
 */
namespace Atrium.Modules.WL.GefaehrdungsRaster;

public sealed class LevelPieChartData
{
    public string Key { get; set; }

    public double Value { get; set; }

    public LevelPieChartData(string key, double value)
    {
        Key = key;
        Value = value;
    }
}
