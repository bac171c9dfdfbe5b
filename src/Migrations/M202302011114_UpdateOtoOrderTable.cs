/*
 * Adds a nullable byte SimReplacementActivationStatus column to OtoOrder; existing orders start
 * with NULL, and rollback drops the column along with its stored values.
 */
using TorroRex.Entities.Migrations.Helpers;
using TorroRex.Entities.Database.SqlViews;
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202302011114)]
    public class M202302011114_UpdateOtoOrderTable : Migration
    {
        public override void Up()
        {
            //Add SimReplacementActivationStatus
            Alter.Table("OtoOrder").AddColumn("SimReplacementActivationStatus").AsByte().Nullable();
        }

        public override void Down()
        {
            Delete.Column("SimReplacementActivationStatus").FromTable("OtoOrder");
        }

    }
}
