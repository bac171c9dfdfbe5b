/*
 * Holds a SIM card's ICCID and PUK, plus a separate type reporting whether a card exists.
 */
namespace TorroRex.Entities.API.Models
{
    public class SimCardInfoModel
    {
        public string ICCID { get; set; }
        public string PUK { get; set; }
    }

    public class SimCardStatus
    {
        public bool IsExist { get; set; }
    }
}
