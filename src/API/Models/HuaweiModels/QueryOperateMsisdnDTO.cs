/*
 * Immutable wrapper for an integer result that is set once through the constructor.
 */
namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class QueryOperateMsisdnDTO
    {
        public int Result { get; }

        public QueryOperateMsisdnDTO(int result)
        {
            Result = result;
        }
    }
}
