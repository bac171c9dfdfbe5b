/*
 * Builds one shared-benefits history entry from a SharedBenefitsHistoryView, copying the phone
 * number and nickname and turning the added date into a display string in the caller's language.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.API.Models.OTOModels.DTO;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.BenefitsSharing
{
    public class BenefitsHistoryDto
    {
        public string PhoneNumber { get; set; }
        public string NickName { get; set; }
        public string Date { get; set; }
        public BenefitsHistoryDto()
        {

        }
        public BenefitsHistoryDto(SharedBenefitsHistoryView sharedBenefitsHistoryView, ServiceLanguage language)
        {
            PhoneNumber = sharedBenefitsHistoryView.PhoneNumber;
            NickName = sharedBenefitsHistoryView.NickName;
            // Only ServiceLanguage.EN selects the English format, and every other language value
            // falls through to the Arabic format.
            Date = language == ServiceLanguage.EN ? sharedBenefitsHistoryView.AddedDate.GetEnglishDate() : sharedBenefitsHistoryView.AddedDate.GetArabicDate();
        }
    }
}
