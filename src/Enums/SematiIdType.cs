namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Semati id types; the values are those of IdType.Citizen and IdType.Resident.
    /// </summary>
    public enum SematiIdType
    {
        NationalID = 1,
        IqamaID = 2
    }
}
