/*
 * Read-only projection of a stored eSIM installation instruction, copying its id, device type and
 * both language texts.
 */
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.ESimInstallationInstructionModels
{
    public class ESimInstallationInstructionResponse
    {
        public int Id { get; set; }
        public DeviceType DeviceType { get; set; }
        public string TextEN { get; set; }
        public string TextAR { get; set; }

        /// <summary>
        /// Reads every field of the entity directly, so the argument must not be null.
        /// </summary>
        public ESimInstallationInstructionResponse(ESimInstallationInstruction eSimInstallationInstruction)
        {
            Id = eSimInstallationInstruction.Id;
            DeviceType = eSimInstallationInstruction.DeviceType;
            TextEN = eSimInstallationInstruction.TextEN;
            TextAR = eSimInstallationInstruction.TextAR;
        }
    }
}
