using TorroRex.Common.Exceptions;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Attributes
{
    /// <summary>
    /// Rejects by throwing instead of returning false, so the caller sees a KSAException, not a
    /// validation result.
    /// </summary>
    public class SixDigitPINAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            // A null value is treated as empty and rejected. Surrounding whitespace is ignored, so "
            // 123456 " passes.
            var input = value?.ToString()?.Trim() ?? string.Empty;
            if (input.Length != 6)
                throw new KSAException(KSAExceptionCode.SecurityPIN.PINShouldBe6Digits);

            // Only ASCII digits are accepted; char.IsDigit would also allow other Unicode digits.
            foreach (char c in input)
                if (c < '0' || c > '9') throw new KSAException(KSAExceptionCode.SecurityPIN.PINShouldBe6Digits);

            return true;
        }
    }
}
