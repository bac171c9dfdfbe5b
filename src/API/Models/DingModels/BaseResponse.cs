/*
 * Result code and error list inherited by the Ding response types.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.DingModels
{
    public class BaseResponse
    {
        public int ResultCode { get; set; }
        public List<ErrorCode> ErrorCodes { get; set; }
    }
}
