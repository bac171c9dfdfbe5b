/*
 * Wraps a security PIN hint string for a response, set through the only constructor.
 */
namespace TorroRex.Entities.API.Models.SecurityPINModels
{
    public class SecurityPINHintResponseDTO
    {
        public string PINCodeHint { get; set; }

        public SecurityPINHintResponseDTO(string pinHint)
        {
            PINCodeHint = pinHint;
        }
    }
}
