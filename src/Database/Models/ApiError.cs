namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// One entry of the "errors" list of a Ding or DTone error reply.
    /// </summary>
    public class ApiError
    {
    }
}
