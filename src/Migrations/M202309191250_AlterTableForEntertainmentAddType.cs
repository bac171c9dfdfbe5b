/*
 * Adds a nullable byte column EntertainmentType to Entertainment, so existing rows simply hold
 * null. Down drops the column along with its values.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202309191250)]
    public class M202309191250_AlterTableForEntertainmentAddType : Migration
    {
        public override void Up()
        {
            Alter.Table("Entertainment")
                .AddColumn("EntertainmentType").AsByte().Nullable();

        }

        public override void Down()
        {
            Delete.Column("EntertainmentType").FromTable("Entertainment");
        }
    }
}
