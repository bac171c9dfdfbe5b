/*
 * Input for editing an existing eSIM installation instruction, identified by Id, with its device
 * type and its texts in both languages.
 */
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.ESimInstallationInstructionModels
{
    public class UpdateESimInstallationInstructionRequestDTO
    {
        [Required]
        public int Id { get; set; }
        [Required]
        public DeviceType DeviceType { get; set; }
        [Required]
        public string TextEN { get; set; }
        [Required]
        public string TextAR { get; set; }
    }
}
