/*
 * Adds a nullable string PaymentId column to Payment and drops it on rollback.
 */
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202301221843)]
    public class M202301221843_UpdatePaymentTable : Migration
    {
        public override void Up()
        {
            //Add Payment PaymentId
            Alter.Table("Payment")
                .AddColumn("PaymentId").AsString().Nullable()
                .WithDefaultValue(null);
        }

        public override void Down()
        {
            Delete.Column("PaymentId")
                .FromTable("Payment");
        }

    }
}
