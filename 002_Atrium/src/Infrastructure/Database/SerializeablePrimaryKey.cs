/*
 * A value-type primary key made of one or more named parameters. Equality compares parameter names
 * ignoring case and values with object.Equals, and the hash code uses the same rules so equal keys
 * hash alike. It can be used as a dictionary key and serialized through its Parameters array.
 */
using Eos.Collections;
using Eos.Diagnostics;
using MessagePack;
using System.Xml.Serialization;

namespace Atrium.Infrastructure.Database
{
    [Serializable]
    public struct SerializeablePrimaryKey : IEquatable<SerializeablePrimaryKey>
    {
        [XmlElement]
        public DataParameter[] Parameters { get; set; }

        public SerializeablePrimaryKey(string parameterName, object? value) : this(new DataParameter(parameterName, value))
        {
        }

        /// <summary>
        /// The assertions reject a null array or a null entry. ToArray then copies the array, so
        /// later changes to the caller's array do not alter the key, though the DataParameter
        /// objects themselves are shared.
        /// </summary>
        public SerializeablePrimaryKey(params DataParameter[] parameters)
        {
            Assert.NotNull(parameters, nameof(parameters));
            Assert.ForAll(parameters, p => p != null, "must not contain null parameter");

            Parameters = parameters.ToArray();
        }

        public override readonly bool Equals(object? obj)
        {
            if (obj is SerializeablePrimaryKey pk)
            {
                return Equals(pk);
            }
            return false;
        }

        /// <summary>
        /// The name match here is ordinal and case-sensitive, unlike Equals. First throws if no
        /// parameter has that name. The cast unboxes, so T must be the stored type: an int value
        /// read as long throws InvalidCastException.
        /// </summary>
        public readonly T GetValue<T>(string columnName)
        {
            var pk = Parameters.First(param => string.Equals(param.ParameterName, columnName, StringComparison.Ordinal));
            var value = (T?)pk.Value;
            return value!;
        }

        public readonly bool Equals(SerializeablePrimaryKey other)
        {
            // Names are compared ignoring case, and GetHashCode hashes them ignoring case too, so
            // equal "ID" and "Id" keys hash alike.
            return Parameters.SequenceEqual(other.Parameters,
                (a, b) => a.ParameterName.Equals(b.ParameterName, StringComparison.OrdinalIgnoreCase) && Equals(a.Value, b.Value));
        }

        /// <summary>
        /// Values are hashed with their own GetHashCode, which matches the object.Equals check
        /// applied to values in Equals.
        /// </summary>
        public override readonly int GetHashCode()
        {
            HashCode hashCodeBuilder = new HashCode();

            Parameters.ForEach(p =>
            {
                hashCodeBuilder.Add(p.ParameterName, StringComparer.OrdinalIgnoreCase);
                hashCodeBuilder.Add(p.Value);
            });

            return hashCodeBuilder.ToHashCode();
        }

        /// <summary>
        /// Example: parameters Id=5 and MandantId=2 give "PK [Id-&gt;5, MandantId-&gt;2]".
        /// </summary>
        public override readonly string ToString()
        {
            return $"PK [{string.Join(", ", Parameters.Select(p => $"{p.ParameterName}->{p.Value}"))}]";
        }

        /// <summary>
        /// Both operators delegate to Equals, so they follow the same ignore-case name rule.
        /// </summary>
        public static bool operator ==(SerializeablePrimaryKey left, SerializeablePrimaryKey right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(SerializeablePrimaryKey left, SerializeablePrimaryKey right)
        {
            return !(left == right);
        }
    }
}
