/*
 * Adds a non-nullable byte PaymentMethod column to Payment, setting existing rows to 0; Down drops
 * it.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations;

[Migration(202202161029)]
public class M202202161029_AddPaymentMethodToPaymentTable:Migration
{
    public override void Up()
    {
        Alter.Table("Payment").AddColumn("PaymentMethod").AsByte().NotNullable().SetExistingRowsTo(0);
    }

    public override void Down()
    {
        Delete.Column("PaymentMethod").FromTable("Payment");
    }
}
