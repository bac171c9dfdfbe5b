/*
 * Summarises one-off fees from a billing-system fee calculation into a total to pay and localized
 * receipt lines. The constructor sums the fee entries, converts amounts with the DivisionSAR
 * divisor, and adds a SIM-and-plan line, a VAT line and optionally a free data SIM line.
 */
using TorroRex.Common.Extensions;
using TorroRex.Entities.Database.Models.UtilityServices;
using TorroRex.Entities.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Newtonsoft.Json;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class OneOffFeeDTO
    {
        [JsonProperty(Required = Required.Always)]
        public decimal PriceToPay { get; set; }

        [Required]
        public IList<ReceiptField> ReceiptFields { get; set; } = new List<ReceiptField>();

        public OneOffFeeDTO() { }

        public OneOffFeeDTO(CalOneOffFeeRspMsgOneOffFeeListOneOffFee[] oneOffFee, Dictionary<SettingsType, string> settings, ServiceLanguage language, bool hasExtraFreeSIM = false)
        {
            if (oneOffFee == null)
                return;

            var oneOffFeeList = oneOffFee.ToList();

            // Amounts are summed across all fee entries before conversion, so the divisor is
            // applied once to each total.
            var priceBeforeVat = oneOffFeeList.Sum(x => x.OriginalAmt).ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]);
            // Entries with a null TaxInfo contribute nothing to the nullable sum.
            var totalVat = oneOffFeeList.Sum(x => x.TaxInfo?.Amount);

            // Any language other than EN gets the Arabic labels.
            var b2cSimCard = (language == ServiceLanguage.EN) ? "SIM card, Plan and Number" : "الشريحة، الباقة، والرقم";
            var vat = (language == ServiceLanguage.EN) ? "VAT" : "ضريبة القيمة المضافة";

            // PriceToPay comes from TotalAmt and is computed separately from the receipt line
            // amounts.
            this.PriceToPay = oneOffFeeList.Sum(x => x.TotalAmt).ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]);
            this.ReceiptFields = new List<ReceiptField>();
            this.ReceiptFields.Add(new ReceiptField(b2cSimCard, priceBeforeVat));
            this.ReceiptFields.Add(new ReceiptField(vat, totalVat?.ConvertHuaweiPrice(settings[SettingsType.DivisionSAR]) ?? 0));

            // The extra data SIM line always carries a zero price.
            if (hasExtraFreeSIM)
            {
                var b2cDataSim = (language == ServiceLanguage.EN) ? "Data SIM ICCID 1 (free)" : "شريحة داتا ICCID 1 (مجانية)";
                this.ReceiptFields.Add(new ReceiptField(b2cDataSim, 0));
            }
        }
    }

    public class ReceiptField
    {
        public string Title { get; set; }
        public decimal Price { get; set; }

        public ReceiptField(string title, decimal price)
        {
            this.Title = title;
            this.Price = price;
        }
    }
}
