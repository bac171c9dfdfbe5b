/*
 * Adds a non-nullable IsLogged flag to Payment whose false default fills existing rows and later
 * inserts that omit it; rollback drops the column.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202212221952, TransactionBehavior.None)]
    public class M202212221952_EditPaymentTable : Helpers.BaseMigration
    {
        public override void Up()
        {
            // Tables
            Alter.Table("Payment")
                    .AddColumn("IsLogged").AsBoolean().NotNullable().WithDefaultValue(false);
        }

        public override void Down()
        {
            Delete.Column("IsLogged").FromTable("Payment");
        }
    }
}
