namespace TorroRex.Entities.API.Models.DToneModels
{
    /// <summary>
    /// Declares no members, so instances carry no data of their own.
    /// </summary>
    public class Promotion
    {
    }
}
