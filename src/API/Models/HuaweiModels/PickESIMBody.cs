/*
 * Request body choosing an eSIM by its integer profile type.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class PickESIMBody
    {
        public int ProfileType { get; set; }
    }
}
