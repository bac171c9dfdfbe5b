/*
 * Callback body with a single required Response string.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.SematiModels
{
    public class CallbackRespose
    {
        [Required]
        public string Response { get; set; }
    }
}
