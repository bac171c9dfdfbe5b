/*
 * Creates the JuniorBlueLog table on upgrade and drops it on rollback. FluentMigrator orders
 * migrations by the number in the Migration attribute, so this one runs before the later migration
 * that adds OtoOrderId to the same table.
 */
using System;
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202412121442)]
    public class M202412121442_AddJuniorBlueLogTable : Migration
    {
        public override void Up()
        {

            Create.Table("JuniorBlueLog")
                .WithIdColumn()
                .WithColumn("CreationDate").AsDateTime().NotNullable()
                .WithColumn("ModifyDate").AsDateTime().Nullable()
                .WithColumn("ParentClienId").AsInt32().NotNullable().ForeignKey("Client", "Id")
                .WithColumn("JuniorClienId").AsInt32().NotNullable().ForeignKey("Client", "Id")
                .WithColumn("ParentMsisdn").AsString().NotNullable()
                .WithColumn("JuniorMsisdn").AsString().NotNullable()
                .WithColumn("SahredBenfitId").AsString().NotNullable()
                .WithColumn("SahredBenfitValue").AsString().NotNullable()
                .WithColumn("OldOfferId").AsString().NotNullable()
                .WithColumn("NewOfferId").AsString().NotNullable()
                .WithColumn("Step").AsByte().NotNullable()
                .WithColumn("Status").AsByte().NotNullable()
                    ;
        }
        public override void Down()
        {
            Delete.Table("JuniorBlueLog");
        }
    }
}
