/*
 * One error entry in a Ding response, with its code and context.
 */
namespace TorroRex.Entities.API.Models.DingModels
{
    public class ErrorCode
    {
        public string Code { get; set; }
        public string Context { get; set; }
    } 
}
