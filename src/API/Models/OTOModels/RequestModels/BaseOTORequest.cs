/*
 * Empty common base for the OTO request models that derive from it.
 */
namespace TorroRex.Entities.API.Models.OTOModels.RequestModels
{
    public class BaseOTORequest
    {
    }
}
