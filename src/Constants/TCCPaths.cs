/*
 * Holds the single slash-leading path that submits a complaint ticket.
 */
namespace TorroRex.Entities.Constants
{
    public class TCCPaths
    {
        public const string CreateTroubleTicket = "/threeThirty/complaint/addComplaint";
    }
}
