using System;
using TorroRex.Common.Extensions;

namespace TorroRex.Common.Exceptions
{
    /// <summary>
    /// A failure the API reports to the app with its own error code. Code is one of the
    /// KSAExceptionCode values; its number is the error code and its [TranslatableDescription]
    /// gives the text.
    /// </summary>
    public class KSAException : Exception
    {
        public Enum Code { get; }

        /// <summary>
        /// Message is the code's English description (its name when it has none).
        /// </summary>
        public KSAException(Enum code)
            : base(GetEnglishText(code))
        {
            Code = code;
        }

        /// <summary>
        /// Carries a message of its own. With includeDescription the code's English description
        /// comes first and the message follows it after a space; without it the message stands
        /// alone.
        /// </summary>
        public KSAException(Enum code, string message, bool includeDescription)
            : base(includeDescription ? $"{GetEnglishText(code)} {message}" : message)
        {
            Code = code;
        }

        private static string GetEnglishText(Enum code)
        {
            return code.GetDescriptionDTO()?.English ?? code.GetDescription();
        }
    }
}
