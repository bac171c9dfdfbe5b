/*
 * Adds two nullable columns to PortInRequest, so existing rows need no default and simply hold
 * null.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202202281425)]
    public class M202202281425_UpdatePortInRequestTable : Migration
    {
        public override void Up()
        {
            Alter.Table("PortInRequest")
                .AddColumn("MNPStatus").AsByte().Nullable()
             .AddColumn("AssociatedOrderId").AsInt32().Nullable().Indexed();
        }

        public override void Down()
        {
            Delete.Column("MNPStatus").FromTable("PortInRequest");
            Delete.Column("AssociatedOrderId").FromTable("PortInRequest");
        }
    }
}
