/*
 * Line termination request holding the phone number, line type, numeric reason id and whether an
 * offer was chosen.
 */
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.LineTermination
{
    public class LineTerminationRequest
    {
        public string PhoneNumber { get; set; }
        public LineTerminationType LineType { get; set; }
        public int Reason { get; set; }
        public bool ChooseOffer { get; set; }
    }
}
