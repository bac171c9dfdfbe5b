/*
 * Adds a nullable TransactionMessage column of at most 10 characters to Payment; existing rows
 * stay null, and Down drops it.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations;

[Migration(202202151535)]
public class M202202151535_AddTransactionMsgToPayment : Migration
{
    public override void Up()
    {
        Alter.Table("Payment").AddColumn("TransactionMessage").AsString(10).Nullable();
    }

    public override void Down()
    {
        Delete.Column("TransactionMessage").FromTable("Payment");
    }
}
