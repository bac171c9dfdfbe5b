using TorroRex.Entities.Database.Base;

namespace TorroRex.Entities.Database.Schema.Table
{
    /// <summary>
    /// Column names every table shares.
    /// </summary>
    public static class Base
    {
        public const string Id = nameof(IEntity.Id);
    }
}
