/*
 * Operation names for the trouble-ticket calls, given as single segments rather than paths: fetch
 * by number, fetch by id, create, and list paths.
 */
namespace TorroRex.Entities.Constants
{
    public static class EtisalPaths
    {
        public const string GetAllTroubleTicketsByNumber = "GetAllTTByNumber";
        public const string GetTroubleTicketById = "GetTTByID";
        public const string CreateTroubleTicket = "CreateTT";
        public const string GetAllTTPaths = "GetAllTTPaths";
    }
}
