/*
 * Adds a nullable ScreenDetailsId string column to CallScreen, so existing rows need no value.
 * Down drops it again.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202405231630)]
    public class M202405231630_AlterCallScreenTable: Migration
    {
        public override void Up()
        {
            Alter.Table("CallScreen")
                .AddColumn("ScreenDetailsId").AsString().Nullable();
        }

        public override void Down()
        {
            Delete.Column("ScreenDetailsId").FromTable("CallScreen");
        }
    }
}
