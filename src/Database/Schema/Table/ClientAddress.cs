namespace TorroRex.Entities.Database.Schema.Table
{
    /// <summary>
    /// Column names of table ClientAddress.
    /// </summary>
    public static class ClientAddress
    {
        public const string Latitude = nameof(Database.Models.ClientAddress.Latitude);
        public const string Longitude = nameof(Database.Models.ClientAddress.Longitude);
    }
}
