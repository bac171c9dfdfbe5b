/*
 * Creates the SmsMessage table for a message body of up to 1024 characters, a timestamp, a
 * destination and a byte type. Down drops the table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;


namespace TorroRex.Entities.Migrations
{
    [Migration(202112101558, TransactionBehavior.None)]
    public class M202112101558_SmsMessageTable : BaseMigration
    {
        public override void Up()
        {
            // Every column is NotNullable, so each insert must supply all four values.
            Create.Table("SmsMessage")
                .WithIdColumn()
                .WithColumn("MessageBody").AsString(1024).NotNullable()
                .WithColumn("Timestamp").AsDateTime().NotNullable()
                .WithColumn("Destination").AsString().NotNullable()
                .WithColumn("Type").AsByte().NotNullable();
        }

        public override void Down()
        {
            Delete.Table("SmsMessage");
        }
    }
}
