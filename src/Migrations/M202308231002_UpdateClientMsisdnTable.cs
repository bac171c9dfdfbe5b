/*
 * Adds a nullable byte PaymentType column to ClientMsisdn, and rollback drops the column along
 * with any values stored in it.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202308231002)]
    public class M202308231002_UpdateClientMsisdnTable: Migration
    {
        public override void Up()
        {
              Alter.Table("ClientMsisdn").AddColumn("PaymentType").AsByte().Nullable();
        }

        public override void Down()
        {
              Delete.Column("PaymentType").FromTable("ClientMsisdn");

        }
    }
}
