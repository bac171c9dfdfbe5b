/*
 * Creates MobileVerification to record a required phone number of up to 15 characters and national
 * id of up to 25, an added date, and an optional status code and status message.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202306191905)]
    public class M202306191905_AddMobileVerificationTable : Migration
    {
        public override void Up()
        {
            Create.Table("MobileVerification")
                .WithIdColumn()
                .WithColumn("PhoneNumber").AsString(15).NotNullable()
                .WithColumn("NationalId").AsString(25).NotNullable()
                .WithAddedDateColumn()
                .WithColumn("StatusCode").AsInt16().Nullable()
                .WithColumn("StatusMessage").AsString(250).Nullable();
                
                
        }
        public override void Down()
        {
            Delete.Table("MobileVerification");
        }
    }
}
