/*
 * Creates the LineTermination table, one row per termination request for a phone number, and Down
 * drops it. The row holds integer codes for status, termination type and reason, plus a request
 * date and a nullable modified date.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202410140244)]
    public class M202410140244_AddLineTerminationTable : Migration
    {
        public override void Up()
        {
            // PhoneNumber and clientId each get a separate single-column index through Indexed(),
            // and no composite index is created.
            Create.Table("LineTermination")
                .WithIdColumn()
                .WithColumn("ModifiedDate").AsDateTime().Nullable()
                .WithColumn("RequestDate").AsDateTime().NotNullable()
                .WithColumn("PhoneNumber").AsString().NotNullable().Indexed()
                .WithColumn("Status").AsInt32().NotNullable()
                .WithColumn("TerminationType").AsInt32().NotNullable()
                .WithColumn("clientId").AsInt32().NotNullable().Indexed()
                .WithColumn("Reason").AsInt32().NotNullable();
        }
        public override void Down()
        {
            Delete.Table("LineTermination");
        }

    }
}
