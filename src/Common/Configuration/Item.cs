namespace TorroRex.Common.Configuration
{
    /// <summary>
    /// One entry of a popup list (JuniorPopupRspDto).
    /// </summary>
    public class Item
    {
    }
}
