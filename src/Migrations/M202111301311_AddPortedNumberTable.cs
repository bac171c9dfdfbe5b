/*
 * Adds PortedNumber, where each row is tied to an existing Client by a required ClientId foreign
 * key and holds an operator, an optional MSISDN, a creation date and a byte status; Down drops the
 * table.
 */
using System;
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202111301311)]
    public class M202111301311_AddPortedNumberTable : Migration
    {
        public override void Up()
        {
            Create.Table("PortedNumber")
                .WithIdColumn()
                .WithColumn("ClientId").AsInt32().NotNullable().ForeignKey("Client","Id")
                .WithColumn("CurrentOperator").AsString(64).NotNullable()
                .WithColumn("MSISDN").AsString(64).Nullable()
                .WithColumn("CreatedDate").AsDateTime2().NotNullable()
                .WithColumn("Status").AsByte().NotNullable();
        }

        public override void Down()
        {
            Delete.Table("PortedNumber");
        }
    }
}
