/*
 * String-only name and value pair for MessagePack with fixed keys 0 and 1. Renumbering a key
 * changes the wire layout, so data written earlier would no longer map.
 */
using MessagePack;

namespace Atrium.Infrastructure.Database
{
    [MessagePackObject]
    public sealed class TextDataParameter
    {
        [Key(0)]
        public string ParameterName { get; set; }

        [Key(1)]
        public string Value { get; set; }

        public TextDataParameter()
        {

        }

        public TextDataParameter(string parameterName, string value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public override string ToString()
        {
            return ParameterName + ": " + Value;
        }
    }
}
