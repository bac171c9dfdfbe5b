/*
 * Push message carrying the target msisdn, a title and content, all named in lower case.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.ITGModels
{
    public class PushNotificationRequest
    {
        public string msisdn { get; set; }
        public string content { get; set; }
        public string title { get; set; }
    }
}
