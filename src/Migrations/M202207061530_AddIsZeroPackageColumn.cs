/*
 * Adds a Boolean IsZeroPackage flag to PrimaryPlan, and Down removes it.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202207061530)]
    public class M202207061530_AddIsZeroPackageColumn : Migration
    {
        public override void Up()
        {
            // The default and the value written into existing rows are both false, so every
            // current plan, and any later insert without a value, counts as not a zero package.
            Alter.Table("PrimaryPlan")
                .AddColumn("IsZeroPackage")
                .AsBoolean()
                .WithDefaultValue(false)
                .SetExistingRowsTo(false);
        }

        public override void Down()
        {
            Delete.Column("IsZeroPackage").FromTable("PrimaryPlan");
        }
    }
}
