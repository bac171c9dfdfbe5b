/*
 * Current share for one recipient: phone number, nickname, a list of per-type shared counts and a
 * CanEdit flag.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.BenefitsSharing
{
    public class CurrentShareDTO
    {
        public string PhoneNumber { get; set; }
        public string NickName { get; set; }
        public List<BenefitDetails> Benefits { get; set; }
        public bool CanEdit { get; set; }
    }
}
