/*
 * Adds a required TransactionId of up to 100 characters to MobileVerification; rollback deletes
 * it.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202306211040)]
    public class M202306211040_AlterMobileVerificationTable : Migration
    {
        public override void Up()
        {
            Alter.Table("MobileVerification")
                .AddColumn("TransactionId").AsString(100).NotNullable().SetExistingRowsTo("");
        }
        public override void Down()
        {
            Delete.Column("TransactionId").FromTable("MobileVerification");
        }
    }
}
