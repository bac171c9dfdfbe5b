/*
 * Interest ids sent for a client; the list stays null when omitted.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.InterestModels
{
    public class ClientInterestsRequest
    {
        public List<int> Interests { get; set; }
    }
}
