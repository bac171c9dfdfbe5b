/*
 * Adds the SmsPhoneNumber table, holding a serial number of up to 1024 characters, a required
 * timestamp and a phone number of up to 64 characters; Down drops the table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202111221650)]
    public class M202111221650_AddTableForPhoneNumbers : Migration
    {
        public override void Up()
        {
            Create.Table("SmsPhoneNumber")
                .WithIdColumn()
                .WithColumn("SerialNumber").AsString(1024).NotNullable()
                .WithColumn("Timestamp").AsDateTime2().NotNullable()
                .WithColumn("PhoneNumber").AsString(64).NotNullable();
        }
        public override void Down()
        {
            Delete.Table("SmsPhoneNumber");
        }
    }
}
