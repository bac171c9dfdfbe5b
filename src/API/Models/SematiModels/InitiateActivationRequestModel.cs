/*
 * Starts activation for an order with a required action type. ICCID is a list of strings and
 * MSISDN a single optional number.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.SematiModels
{
    public class InitiateActivationRequestModel
    {
        [Required]
        public ActivationActionType ActionType { get; set; }
        [Required]
        public int OrderId { get; set; }
        public List<string> ICCID { get; set; }
        public string MSISDN { get; set; }
    }
}
