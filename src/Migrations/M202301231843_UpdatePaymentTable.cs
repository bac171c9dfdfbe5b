/*
 * Adds a nullable string CheckoutId column to Payment and drops it on rollback.
 */
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202301231843)]
    public class M202301231843_UpdatePaymentTable : Migration
    {
        public override void Up()
        {
            //Add Payment CheckoutId
            Alter.Table("Payment")
                .AddColumn("CheckoutId").AsString().Nullable()
                .WithDefaultValue(null);
        }

        public override void Down()
        {
            Delete.Column("CheckoutId")
                .FromTable("Payment");
        }
    }
}
