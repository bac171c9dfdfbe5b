/*
 * Sets Status to the Cancelled value on every Payment row whose Status is 4, in one SQL update.
 * Down is empty, so a rollback leaves those rows as Cancelled.
 */
namespace TorroRex.Entities.Migrations
{
    using FluentMigrator;
    using TorroRex.Entities.Database.Schema.Enums;
    using TorroRex.Entities.Database.Schema.Table;

    [Migration(202201111430)]
    public class M202201111430_RemoveDeclinedPaymentStatus : Migration
    {
        public override void Up()
        {
            Execute.Sql(
                $"Update dbo.{Table.Payment} SET {Payment.Status} = {(byte) EnumPaymentStatus.Cancelled} Where Status = 4;");
        }

        public override void Down()
        {
        }
    }
}
