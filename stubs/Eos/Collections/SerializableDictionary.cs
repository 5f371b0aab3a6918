// Stand-in for Eos.Collections.SerializableDictionary<TKey, TValue> of the maker's Eos framework: a dictionary the XmlSerializer can write and read.
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Eos.Collections;

[XmlRoot("dictionary")]
public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
{
    private static readonly XmlSerializer keySerializer = new(typeof(TKey));
    private static readonly XmlSerializer valueSerializer = new(typeof(TValue));

    public XmlSchema GetSchema() => null;

    /// <summary>Reads &lt;item&gt;&lt;key&gt;…&lt;/key&gt;&lt;value&gt;…&lt;/value&gt;&lt;/item&gt; entries.</summary>
    public void ReadXml(XmlReader reader)
    {
        var empty = reader.IsEmptyElement;
        reader.ReadStartElement();
        if (empty) return;
        reader.MoveToContent();
        while (reader.NodeType == XmlNodeType.Element)
        {
            reader.ReadStartElement("item");
            reader.ReadStartElement("key");
            var key = (TKey)keySerializer.Deserialize(reader);
            reader.ReadEndElement();
            reader.ReadStartElement("value");
            var value = (TValue)valueSerializer.Deserialize(reader);
            reader.ReadEndElement();
            reader.ReadEndElement();
            Add(key, value);
            reader.MoveToContent();
        }
        reader.ReadEndElement();
    }

    public void WriteXml(XmlWriter writer)
    {
        foreach (var (key, value) in this)
        {
            writer.WriteStartElement("item");
            writer.WriteStartElement("key");
            keySerializer.Serialize(writer, key);
            writer.WriteEndElement();
            writer.WriteStartElement("value");
            valueSerializer.Serialize(writer, value);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }
    }
}
