/*
 * Request to apply a suspension operation type to the line with the given phone number.
 */
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.LineTempSuspension
{
    public class LineTempSuspensionRequest
    {
        public string PhoneNumber { get; set; }
        public LineOperateType OperateType { get; set; }
    }
}
