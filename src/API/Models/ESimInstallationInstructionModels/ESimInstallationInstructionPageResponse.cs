/*
 * Response wrapper that holds installation instruction text as a single string for a page.
 */
namespace TorroRex.Entities.API.Models.ESimInstallationInstructionModels
{
    public class ESimInstallationInstructionPageResponse
    {
        public string InstallationInstructions { get; set; }
        
    }
}
