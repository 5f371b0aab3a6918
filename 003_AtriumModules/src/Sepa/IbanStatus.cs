namespace Atrium.Modules.Sepa
{
    /// <summary>
    /// Represents the validity status of an IBAN.
    /// </summary>
    public sealed class IbanStatus
    {
        /// <summary>
        /// Gets a value indicating whether the IBAN is valid.
        /// </summary>
        public bool IsValid { get; }

        /// <summary>
        /// Gets the validation message.
        /// </summary>
        public string Message { get; }

        /// <summary>
        /// Gets the IBAN value.
        /// </summary>
        public string Iban { get; }

        /// <summary>
        /// Gets or sets gets the IBAN schema data (Aktiv, CountryCode, Country, Length, Pattern & CheckSum).
        /// </summary>
        public IbanData Schema { get; }

        /// <summary>
        /// Private, so instances come only from Valid and Invalid, and IsValid always matches the
        /// factory that was used. All properties are get-only, so a status cannot change after it
        /// is created.
        /// </summary>
        private IbanStatus(bool isValid, string message, string iban, IbanData schema)
        {
            IsValid = isValid;
            Message = message;
            Iban = iban;
            Schema = schema;
        }

        /// <summary>
        /// Gets a validation status indication a valid IBAN.
        /// </summary>
        /// <param name="message">Validation message.</param>
        /// <param name="iban">IBAN value.</param>
        /// <param name="schema">Gets the IBAN schema data (Aktiv, CountryCode, Country, Length, Pattern & CheckSum).</param>
        /// <returns>IBAN validation status.</returns>
        public static IbanStatus Valid(string message, string iban, IbanData schema)
        {
            // Message and schema are stored as passed in; null is not rejected, so callers must
            // not assume that Schema is set.
            return new(true, message, iban, schema);
        }

        /// <summary>
        /// Gets a validation status indication a invalid IBAN.
        /// </summary>
        /// <param name="message">Validation message.</param>
        /// <param name="iban">IBAN value.</param>
        /// <param name="schema">Gets the IBAN schema data (Aktiv, CountryCode, Country, Length, Pattern & CheckSum).</param>
        /// <returns>IBAN validation status.</returns>
        public static IbanStatus Invalid(string message, string iban, IbanData schema)
        {
            // Same shape as Valid, with IsValid false. Iban and Schema are kept, so the caller can
            // still report which value failed against which country schema.
            return new(false, message, iban, schema);
        }
    }
}
