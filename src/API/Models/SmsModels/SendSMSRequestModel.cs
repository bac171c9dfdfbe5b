/*
 * SMS send payload; message, serial number and launch contact number are all
 * DataAnnotations-required.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.SmsModels
{
    public class SendSMSRequestModel
    {
        [Required]
        public string Message { get; set; }
        [Required]
        public string SerialNumber { get; set; }
        [Required]
        public string LaunchContactNumber { get; set; }
    }
}
