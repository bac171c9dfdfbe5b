/*
 * Adds a DeliveryOrderDetails table that holds a delivery time window, shipping notes and an email
 * for an OtoOrder row, and Down drops it along with its data.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202202201437)]
    public class M202202201437_AddDeliveryOrderDetails : Migration
    {
        public override void Up()
        {
            Create.Table("DeliveryOrderDetails")
               .WithIdColumn()
               .WithColumn("OrderId").AsInt32().NotNullable().ForeignKey("OtoOrder", "Id").Indexed()
               .WithColumn("DeliverySlotFrom").AsDateTime2().NotNullable()
               .WithColumn("DeliverySlotTo").AsDateTime2().NotNullable()
               .WithColumn("ShippingNotes").AsString(1024).Nullable()
               .WithColumn("Email").AsString(256).Nullable();
        }

        public override void Down()
        {
            Delete.Table("DeliveryOrderDetails");
        }
    }

}
