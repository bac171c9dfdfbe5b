namespace TorroRex.Entities.Database.Models.OfferingServices
{
    /// <summary>
    /// One SupplementaryOffering element of the available add-on plans reply. Fields without a
    /// namespace of their own are read in the OfferingService namespace of the element.
    /// </summary>
    public class SupplementaryOffering
    {
        public QueryAvailableSupplementaryOfferingRspMsgSupplementaryOfferingOfferingId OfferingId;

        public string OfferingName;
    }
}
