namespace TorroRex.Entities.API.Models.HuaweiModels
{
    /// <summary>
    /// Pairs an MSISDN with an integer Result, both set by its only constructor.
    /// </summary>
    public class UnpickMsisdnDTO
    {
        public string MSISDN { get; set; }
        public int Result { get; set; } 
        public UnpickMsisdnDTO(string mSISDN, int result)
        {
            MSISDN = mSISDN;
            Result = result;
        }
    }
}
