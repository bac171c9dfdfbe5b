namespace TorroRex.Entities.Database.Models
{
    /// <summary>
    /// Value of a SQL Server geography column (Store.LocationPoint, added with
    /// AlterTableAddGeography). The library only carries it between the database and the API;
    /// the Latitude and Longitude columns beside it hold the readable coordinates.
    /// </summary>
    public class GeographyPoint
    {
    }
}
