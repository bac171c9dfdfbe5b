/*
 * Drops the PriceGC column from both plan tables, and Down restores it as a non-nullable decimal.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202204191411)]
    public class M202204191411_DeleteGCColumns : Migration
    {
        public override void Up()
        {
            Delete.Column("PriceGC").FromTable("PrimaryPlan");
            Delete.Column("PriceGC").FromTable("SecondaryPlan");
        }

        public override void Down()
        {
            // Existing rows get 0 because the restored column is NOT NULL and has no default; the
            // dropped prices do not come back.
            Alter.Table("PrimaryPlan").AddColumn("PriceGC").AsDecimal().NotNullable().SetExistingRowsTo(0);
            Alter.Table("SecondaryPlan").AddColumn("PriceGC").AsDecimal().NotNullable().SetExistingRowsTo(0);
        }
    }
}
