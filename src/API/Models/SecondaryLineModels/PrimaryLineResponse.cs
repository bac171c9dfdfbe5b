/*
 * Returns the id and number of a primary line, both set through the only constructor.
 */
namespace TorroRex.Entities.API.Models.SecondaryLineModels
{
    public class PrimaryLineResponse
    {
        public int Id { get; set; }
        public string PrimaryMSISDN { get; set; }

        public PrimaryLineResponse(int id, string primaryMSISDN)
        {
            Id = id;
            PrimaryMSISDN = primaryMSISDN;
        }
    }
}
