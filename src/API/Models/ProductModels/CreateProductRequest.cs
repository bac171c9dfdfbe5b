/*
 * Product creation body, adding nothing to the shared base product fields.
 */
namespace TorroRex.Entities.API.Models.ProductModels
{
    public class CreateProductRequest : BaseProductRequest
    {
    }
}
