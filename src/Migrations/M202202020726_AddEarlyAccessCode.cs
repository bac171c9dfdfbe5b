/*
 * Creates EarlyAccessCode, which holds a passcode, a phone number, an expiry time, a byte status
 * and the time of the request. Down drops the table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202202020726)]
    public class M202202020726_AddEarlyAccessCode : BaseMigration
    {
        public override void Up()
        {
            // Every column is NOT NULL. The table is new, so no existing rows need default values.
            Create.Table("EarlyAccessCode")
                .WithIdColumn()
                .WithColumn("Passcode").AsString().NotNullable()
                .WithColumn("PhoneNumber").AsString().NotNullable()
                .WithColumn("ExpiryDate").AsDateTime().NotNullable()
                .WithColumn("Status").AsByte().NotNullable()
                .WithColumn("RequestedDate").AsDateTime().NotNullable();
        }

        public override void Down()
        {
            Delete.Table("EarlyAccessCode");
        }
    }
}
