/*
 * Input for creating an eSIM installation instruction: a device type with English and Arabic text,
 * both required by model validation.
 */
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.ESimInstallationInstructionModels
{
    public class CreateESimInstallationInstructionRequestDTO
    {
        [Required]
        public DeviceType DeviceType { get; set; }
        [Required]
        public string TextEN { get; set; }
        [Required]
        public string TextAR { get; set; }
    }
}
