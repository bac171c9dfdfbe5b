/*
 * Widens FreeUnit's Division column from a 32-bit to a 64-bit integer.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202202041505)]
    public class M202202041505_FreeUnitDivisionType : Migration
    {
        public override void Up()
        {
            Alter.Column("Division").OnTable("FreeUnit").AsInt64().NotNullable();
        }

        public override void Down()
        {
            // Narrowing back to Int32 fails for any stored value above 2147483647 or below
            // -2147483648.
            Alter.Column("Division").OnTable("FreeUnit").AsInt32().NotNullable();
        }
    }
}
