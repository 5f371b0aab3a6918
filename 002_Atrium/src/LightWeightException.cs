using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Eos.Diagnostics;
using Atrium.Infrastructure;

namespace Atrium
{
    /// <summary>
    /// Der <see cref="LightWeightException"/> ist ein 'gewichtsreduzierter' <see cref="Exception"/> 'Nachbau'. Der
    /// Stacktrace kann dabei weggelassen werden und die Klasse ist serialisierbar, was wir brauchen um ExceptionCodes und Messages
    /// über Atrium Webserviceschnittstellen (REST/SOAP) zu übertragen.
    /// </summary>
    public sealed class LightWeightException
    {
        #region Static Fields

        /// <summary>
        /// Used only to report exception codes whose enum is not backed by Int32.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLog(typeof(LightWeightException));

        #endregion Static Fields

        #region Properties

        /// <inheritdoc cref="Exception.Source"/>
        public string Source { get; set; }

        /// <inheritdoc cref="Exception.Message"/>
        public string Message { get; set; }

        /// <inheritdoc cref="Exception.StackTrace"/>
        public string StackTrace { get; set; }

        /// <inheritdoc cref="System.Reflection.MethodBase.Name"/>
        public string Method { get; set; }

        /// <summary>
        /// Type der exception. Wichtig wegen Deserialisierung und <see cref="InnerException"/>.
        /// </summary>
        public string ExceptionType { get; set; }

        /// <summary>
        /// Der <see cref="ICodeException.ExceptionCode"/> Wert.
        /// </summary>
        /// <remarks>Wichtig: Der <b><seealso cref="Enum"/></b>Typ von <b><see cref="ICodeException.ExceptionCode"/></b>
        /// muss als unterliegenden Wert Type <b><see cref="int"/></b> haben, um serialisierbar zu sein.</remarks>
        public int? ExceptionCode { get; set; }

        /// <summary>
        /// Der Type des <see cref="ICodeException.ExceptionCode"/>. (u.a. wegen C# CodeBehind).
        /// </summary>
        public string CodeType { get; set; }

        /// <inheritdoc cref="Exception.InnerException"/>
        public LightWeightException InnerException { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Default Constructor.
        /// </summary>
        private LightWeightException()
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="LightWeightException"/> class.
        /// </summary>
        /// <param name="exception">The exception, which should be copied.</param>
        /// <param name="omitStacktrace">If true the stacktrace wont be copied</param>
        [SuppressMessage("Reliability", "RELAPR22:Catch statement doesn't handle exceptions", Justification = "By design")]
        public LightWeightException(Exception exception, bool omitStacktrace = false)
        {
            // Guarded so that null never reaches the recursive copy of inner exceptions.
            if (exception == null)
            {
                throw new ArgumentNullException(nameof(exception));
            }

            Message = exception.Message;
            // When omitted, StackTrace stays null.
            if (!omitStacktrace)
            {
                StackTrace = exception.StackTrace;
            }

            Source = exception.Source;

            // The assembly-qualified name lets the receiver resolve the exact type when
            // deserializing.
            ExceptionType = exception.GetType().AssemblyQualifiedName;
            if (exception is ICodeException codeException)
            {
                // Only Int32-backed codes fit the int? property. Other codes are logged,
                // ExceptionCode and CodeType stay null, and the rest of the copy continues.
                if (codeException.ExceptionCode.GetTypeCode() == TypeCode.Int32)
                {
                    // The code is typed as an enum, so it is boxed to object before unboxing to
                    // int.
                    ExceptionCode = (int)(object)codeException.ExceptionCode;
                    CodeType = codeException.ExceptionCode.GetType().AssemblyQualifiedName;
                }
                else
                {
                    Log.Warn($"Enumtyp von ExceptionCode muss Int32 als unterliegenden Wert haben. Exception {codeException.ExceptionCode}");
                }
            }

            if (exception.InnerException != null)
            {
                // Inner exceptions are copied recursively with the same omitStacktrace setting
                // as the outer exception.
                InnerException = new LightWeightException(exception.InnerException, omitStacktrace);
            }
        }

        #endregion Constructors
    }
}
