using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Serialization;

namespace Atrium.Modules.Settings.Config;

/// <summary>
/// Represents a setting to be read from or written to xml file
/// </summary>
[Serializable]
public sealed class SettingConfig
{
    [XmlAttribute]
    public string Name { get; set; } = string.Empty;

    [XmlAttribute]
    public string Key { get; set; } = string.Empty;

    [XmlAttribute]
    public string Value { get; set; } = string.Empty;

    /// <summary>
    /// Without XmlAttribute it is serialized as a child element.
    /// </summary>
    public string DefaultValue { get; set; } = string.Empty;

    [XmlAttribute]
    public string Kommentar { get; set; } = string.Empty;

    /// <summary>
    /// No initializer, so it stays null unless set.
    /// </summary>
    [XmlAttribute]
    public string Typ { get; set; }

    [XmlIgnore]
    public int? Minimum
    {
        // A non-integer MinimumString throws on read, not when the xml is loaded.
        get => MinimumString == null ? null : int.Parse(MinimumString, CultureInfo.InvariantCulture);
        set => MinimumString = value?.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Used for serialization instead of <see cref="Minimum"/> as this would
    /// default to zero when not defined otherwise.
    /// Used e.g. for 'Standardtimeout' settings.
    /// </summary>
    [XmlAttribute(AttributeName = nameof(Minimum))]
    public string? MinimumString { get; set; }

    [XmlIgnore]
    public int? Maximum
    {
        // A non-integer MaximumString throws on read, not when the xml is loaded.
        get => MaximumString == null ? null : int.Parse(MaximumString, CultureInfo.InvariantCulture);
        set => MaximumString = value?.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Used for serialization instead of <see cref="Maximum"/> as this would
    /// default to zero when not defined otherwise.
    /// Used e.g. for 'Standardtimeout' settings.
    /// </summary>
    [XmlAttribute(AttributeName = nameof(Maximum))]
    public string? MaximumString { get; set; }

    [XmlAttribute]
    public string Maske { get; set; } = string.Empty;

    /// <summary>
    /// Used when the attribute is absent.
    /// </summary>
    [XmlAttribute]
    public string TargetOperatingSystem { get; set; } = "universal";

    private string listItems = string.Empty;
    [XmlAttribute]
    public string ListItems
    {
        get => listItems;
        // The setter refreshes the lookup cache, including during xml deserialization.
        set
        {
            listItems = value;
            RefreshSplitListItems();
        }
    }

    private KeyValuePair<string, string>[]? splitListItems;

    /// <summary>
    /// Not written to or read from xml.
    /// </summary>
    [XmlIgnore]
    public byte[] RV { get; set; } = Array.Empty<byte>();

    /// <summary>
    /// Key match ignores case; null when there are no items or no key matches.
    /// </summary>
    public string? GetListItemDisplayText(string value)
        => splitListItems?.FirstOrDefault(kv => string.Equals(kv.Key, value, StringComparison.OrdinalIgnoreCase)).Value;

    /// <summary>
    /// Format is "text,key;text,key", e.g. "On,1;Off,0" maps key "1" to "On"; empty entries from
    /// ";;" are dropped.
    /// </summary>
    private void RefreshSplitListItems()
        => splitListItems = string.IsNullOrEmpty(ListItems)
            ? null
            : ListItems
                ?.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(kv =>
                {
                    var valuePair = kv.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // The second part is the key and the first the display text; parts after the
                    // second are ignored.
                    return new KeyValuePair<string, string>(valuePair[1], valuePair[0]);
                }).ToArray();

    public override string ToString() => $"{Key} ({Typ}) = '{Value}'";
}
