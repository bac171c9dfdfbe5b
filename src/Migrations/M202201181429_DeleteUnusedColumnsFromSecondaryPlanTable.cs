/*
 * Renames SecondaryPlan's AmountGC column to PriceGC and drops NameEN and NameAR.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202201181429)]
    public class M202201181429_DeleteUnusedColumnsFromSecondaryPlanTable : Migration
    {
        public override void Up()
        {
            Rename.Column("AmountGC").OnTable("SecondaryPlan").To("PriceGC");
            // Dropping these columns discards their data. Down re-creates them only as empty
            // nullable 200-character columns, so the values do not return on rollback.
            Delete.Column("NameEN").FromTable("SecondaryPlan");
            Delete.Column("NameAR").FromTable("SecondaryPlan");
        }
        public override void Down()
        {
            // The rename is undone first. The re-added columns must be nullable because the
            // remaining rows have no names to restore.
            Rename.Column("PriceGC").OnTable("SecondaryPlan").To("AmountGC");

            Alter.Table("SecondaryPlan")
                .AddColumn("NameAR").AsString(200).Nullable();

            Alter.Table("SecondaryPlan")
                .AddColumn("NameEN").AsString(200).Nullable();
        }

    }
}
