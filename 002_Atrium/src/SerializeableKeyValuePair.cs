namespace Atrium
{
    /// <summary>
    /// Hilfsklasse zum Erzeugen von <see cref="SerializeableKeyValuePair{TKey, TValue}"/> Instanzen.
    /// </summary>
    public static class SerializeableKeyValuePair
    {
        #region Methods

        /// <summary>
        /// Erzeugt ein neues Schlüssel-Wert-Paar.
        /// </summary>
        /// <typeparam name="TKey">Typ des Schlüssels.</typeparam>
        /// <typeparam name="TValue">Typ des Wertes.</typeparam>
        /// <param name="key">Der Schlüssel.</param>
        /// <param name="value">Der Wert.</param>
        /// <returns>Das neue Schlüssel-Wert-Paar.</returns>
        public static SerializeableKeyValuePair<TKey, TValue> Create<TKey, TValue>(TKey key, TValue value)
        {
            // The generic method lets the compiler infer TKey and TValue from the arguments, which
            // a constructor call cannot do.
            return new SerializeableKeyValuePair<TKey, TValue>(key, value);
        }

        #endregion Methods
    }
}
