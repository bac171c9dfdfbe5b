/*
 * Flattens a HistoryBillFile from the billing service into public fields, one for one, with no
 * conversion of any value.
 */
using TorroRex.Entities.Database.Models.XMLResponses.BillingServices;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class QueryBillingFileResponseDTO
    {
        /// <summary>
        /// Plain fields, not properties; they stay null when the constructor gets a null source.
        /// </summary>
        public string AccountId;
        public string BillCycleId;
        public string OsmsId;
        public string OsmsInvoiceId;
        public string OsmsFilePath;
        public string OsmsFileName;
        public string OsmsInvoiceType;

        public QueryBillingFileResponseDTO(HistoryBillFile historyBillFile)
        {
            // Null input yields an instance with every field null instead of throwing.
            if (historyBillFile == null)
                return;
            this.AccountId = historyBillFile.AccountId;
            this.BillCycleId = historyBillFile.BillCycleId;
            this.OsmsId = historyBillFile.OsmsId;
            this.OsmsInvoiceId = historyBillFile.OsmsInvoiceId;
            this.OsmsFilePath = historyBillFile.OsmsFilePath;
            this.OsmsFileName = historyBillFile.OsmsFileName;
            this.OsmsInvoiceType = historyBillFile.OsmsInvoiceType;
        }
    }
}
