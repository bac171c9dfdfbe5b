/*
 * Adds a nullable byte paymentType column to AcquisitionPromoCode and removes it on rollback.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202502190929)]
    public class M202502190929_UpdateAcquisitionPromoCode : Migration
    {
        public override void Up()
        {
            base.Alter.Table("AcquisitionPromoCode")
            .AddColumn("paymentType").AsByte().Nullable();
        }
        public override void Down()
        {
            base.Delete.Column("paymentType").FromTable("AcquisitionPromoCode");
        }
    }
}
