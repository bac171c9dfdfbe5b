/*
 * Adds a nullable Status to SmsPhoneNumber and creates OutgoingSmsPart. Each OutgoingSmsPart row
 * points to its whole SmsPhoneNumber row and carries an indexed MessageId, an optional sequence
 * number and a required short status. Down removes both changes.
 */
using System;
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202112141544, TransactionBehavior.None)]
    public class M202112141544_AddOutgoingSmsPartsTable : Migration
    {
        public override void Up()
        {
            Alter.Table("SmsPhoneNumber")
                .AddColumn("Status").AsByte().Nullable();
            
            Create.Table("OutgoingSmsPart")
                .WithIdColumn()
                .WithColumn("WholeMessageId").AsInt32().NotNullable().ForeignKey("SmsPhoneNumber", "Id")
                .WithColumn("MessageId").AsString(255).NotNullable().Indexed()
                .WithColumn("SequenceNumber").AsString(255).Nullable()
                .WithColumn("Status").AsInt16().NotNullable();
        }

        public override void Down()
        {
            Delete.Column("Status").FromTable("SmsPhoneNumber");
            Delete.Table("OutgoingSmsPart");
        }
    }
}
