/*
 * Adds a required byte PaymentType column to Client and sets it to 0 on every existing row, so
 * those rows meet the NOT NULL rule; Down drops the column.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203041138)]
    public class M202203041138_AddPaymentTypeToClient : Migration
    {
        public override void Up()
        {
            Alter.Table("Client")
                .AddColumn("PaymentType").AsByte().NotNullable()
                .SetExistingRowsTo((byte)0);
        }

        public override void Down()
        {
            Delete.Column("PaymentType").FromTable("Client");
        }
    }
}
