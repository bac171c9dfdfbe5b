namespace TorroRex.Entities.Database.Models.OfferingServices
{
    /// <summary>
    /// One PrimaryOffering element of the available main plans reply.
    /// </summary>
    public class PrimaryOffering
    {
    }
}
