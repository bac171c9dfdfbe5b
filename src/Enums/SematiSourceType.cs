namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Channel a Semati request comes from (OperatorModel.SourceType). OTA_Website follows
    /// OperatorSourceType.Online.
    /// </summary>
    public enum SematiSourceType
    {
        OTA_Website = 6,
        OTA_CC = 7
    }
}
