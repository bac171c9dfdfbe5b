namespace TorroRex.Entities.Enums
{
    /// <summary>
    /// Nationality group of a client, on the same codes as Client.NationalityType (see IdType):
    /// a citizen (1), a non-GCC expat living on a residence permit (2), or a GCC national
    /// identified by a GCC national id (5). Only Local and NonGCCExpats get a full profile.
    /// </summary>
    public enum NationalityTypes
    {
        Local = 1,
        NonGCCExpats = 2,
        GCCExpatsNational = 5
    }
}
