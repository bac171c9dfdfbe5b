/*
 * Adds an optional PaymentType byte column to SecondaryPlan, leaving existing rows null; rollback
 * drops the column along with any values stored in it.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202212211005, TransactionBehavior.None)]
    public class M202212211005_AddPaymentMethodColumnToSecondaryPlan : Migration
    {
        public override void Up()
        {
            Alter.Table("SecondaryPlan")
                .AddColumn("PaymentType").AsByte().Nullable();
        }
        

        public override void Down()
        {
            Delete.Column("PaymentType").FromTable("SecondaryPlan");
        }
    }
}
