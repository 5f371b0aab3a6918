using System;
using System.Xml.Serialization;
using MessagePack;

namespace Atrium
{
    /// <summary>
    /// Serialisierbares Schlüssel-Wert-Paar.
    /// </summary>
    /// <typeparam name="TKey">Typ des Schlüssels.</typeparam>
    /// <typeparam name="TValue">Typ des Wertes.</typeparam>
    [Serializable]
    [MessagePackObject]
    public sealed class SerializeableKeyValuePair<TKey, TValue>
    {
        #region Properties

        /// <summary>
        /// Der Schlüssel.
        /// </summary>
        [XmlElement]
        [Key(0)]
        public TKey Key { get; set; }

        /// <summary>
        /// Der Wert.
        /// </summary>
        [XmlElement]
        [Key(1)]
        public TValue Value { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public SerializeableKeyValuePair()
        {
        }

        /// <summary>
        /// Erzeugt ein neues Schlüssel-Wert-Paar.
        /// </summary>
        /// <param name="key">Der Schlüssel.</param>
        /// <param name="value">Der Wert.</param>
        public SerializeableKeyValuePair(TKey key, TValue value)
        {
            // The parameterless constructor is kept for XmlSerializer and MessagePack. MessagePack
            // keys 0 and 1 fix the binary layout, so renumbering them breaks existing data.
            Key = key;
            Value = value;
        }

        #endregion Constructors

        /// <inheritdoc />
        public override string ToString()
        {
            // Null key or value prints as empty text. For example, key 1 with value "x" gives
            // "Key: 1 - Value: x".
            return $"Key: {Key} - Value: {Value}";
        }
    }
}
