/*
 * Makes both delivery slot bounds in DeliveryOrderDetails optional, and Down makes them required
 * again.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203011352)]
    public class M202203011352_TimeslotsNotRequired : Migration
    {
        public override void Up()
        {
            Alter.Table("DeliveryOrderDetails")
                .AlterColumn("DeliverySlotFrom").AsDateTime2().Nullable()
                .AlterColumn("DeliverySlotTo").AsDateTime2().Nullable();
        }

        public override void Down()
        {
            // Restoring NotNullable needs every row to have both slots set first, because any null
            // in these columns blocks the change.
            Alter.Table("DeliveryOrderDetails")
               .AlterColumn("DeliverySlotFrom").AsDateTime2().NotNullable()
               .AlterColumn("DeliverySlotTo").AsDateTime2().NotNullable();
        }
    }

}
