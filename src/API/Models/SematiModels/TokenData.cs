namespace TorroRex.Entities.API.Models.SematiModels
{
    /// <summary>
    /// Payload of a check-status reply.
    /// </summary>
    public class TokenData
    {
    }
}
