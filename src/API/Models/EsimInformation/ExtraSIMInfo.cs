/*
 * One extra SIM attached to a main number, with its own ICCID and SIM details. IsESIM is an
 * integer flag that ExtraSimDto reads as eSIM only when it equals 1.
 */
namespace  TorroRex.Entities.API.Models.EsimInformation
{
    public  class  ExtraSIMInfo
    {
        public  int Id { get; set; }
        public  string MSISDN { get; set; }
        public  string ExtraSIM { get; set; }
        public  string ExtraICCID { get; set; }
        public  int IsESIM { get; set; }
        public SimDetails simDetails { get; set; }
    }
     
      
}
