/*
 * Name and value pair for one database parameter, laid out for XmlSerializer. The name is an
 * attribute and the value an element, and XmlInclude declares DBNull as a possible value type.
 */
using System.Xml.Serialization;

namespace Atrium.Infrastructure.Database
{
    [Serializable]
    [XmlInclude(typeof(DBNull))]
    public sealed class DataParameter
    {
        [XmlAttribute]
        public string ParameterName { get; set; }

        [XmlElement]
        public object? Value { get; set; }

        /// <summary>
        /// The empty constructor lets XmlSerializer create the instance before filling the
        /// properties.
        /// </summary>
        public DataParameter()
        {
        }

        public DataParameter(string parameterName, object? value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public override string ToString()
        {
            return $"{ParameterName}: {Value}";
        }
    }
}
