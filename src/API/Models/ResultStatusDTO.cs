/*
 * Wraps a single integer so it is returned as an object with a Result property.
 */
namespace TorroRex.Entities.API.Models
{
    public class ResultStatusDTO
    {
        public int Result { get; set; }
        public ResultStatusDTO(int result)
        {
            Result = result;
        }
    }
}
