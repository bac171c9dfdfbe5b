/*
 * Renames PrimaryPlan.PriceSAR to Price, and Down renames it back; both directions keep the
 * column's data.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202204261554)]
    public class M202204261554_RenamePriceColumnInPrimaryPlanTable : Migration
    {
        public override void Up()
        {
            Rename.Column("PriceSAR").OnTable("PrimaryPlan").To("Price");
        }
        public override void Down()
        {
            Rename.Column("Price").OnTable("PrimaryPlan").To("PriceSAR");
        }
    }
}
