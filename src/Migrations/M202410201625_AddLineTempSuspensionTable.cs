/*
 * Creates the LineTempSuspension table, one row per suspension request for a phone number, with an
 * operate type, a request date and a count of days. Down drops it.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202410201625)]
    public class M202410201625_AddLineTempSuspensionTable : Migration
    {
        public override void Up()
        {
            // Only PhoneNumber is indexed; clientId gets no index here, unlike in LineTermination.
            Create.Table("LineTempSuspension")
                .WithIdColumn()
                .WithColumn("PhoneNumber").AsString().NotNullable().Indexed()
                .WithColumn("clientId").AsInt32().NotNullable()
                .WithColumn("OperateType").AsInt32().NotNullable()

                .WithColumn("RequestDate").AsDateTime().NotNullable()
                .WithColumn("SuspensionDays").AsInt32().NotNullable();

        }
        public override void Down()
        {
            Delete.Table("LineTempSuspension");
        }

    }
}
