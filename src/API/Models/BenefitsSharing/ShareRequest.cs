/*
 * Request and item shapes for benefit sharing. ShareRequest names a recipient number and nickname
 * and lists the amounts to share, and ValidationRequest carries only the recipient number.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.BenefitsSharing
{
    public class BenefitsHistoryRequest
    {
        public string PhoneNumber { get; set; }
        public string Date { get; set; }
    }

    public class BenefitDetails
    {
        public int BenefitType { get; set; }
        public double SharedCount { get; set; }
    }

    /// <summary>
    /// Has the same two fields as BenefitDetails, but this type is the item of ShareRequest, while
    /// CurrentShareDTO uses BenefitDetails.
    /// </summary>
    public class BenefitDto
    {
        public int BenefitType { get; set; }
        public double SharedCount { get; set; }
    }

    public class ShareRequest
    {
        public string TransfereeMsisdn { get; set; }
        public string TransfereeNickName { get; set; }
        public List<BenefitDto> Benefits { get; set; }
        
    }

    public class ValidationRequest
    {
        public string TransfereeMsisdn { get; set; }
    }
}
