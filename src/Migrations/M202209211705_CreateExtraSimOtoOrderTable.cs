/*
 * Creates ExtraSimOtoOrder, where each row belongs to one OtoOrder row through OtoOrderId.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209211705)]
    public class M202209211705_CreateExtraSimOtoOrderTable : Migration
    {
        /// <summary>
        /// Down is empty, so a rollback keeps both the table and its foreign key.
        /// </summary>
        public override void Down()
        {
        }

        public override void Up()
        {
            Create.Table("ExtraSimOtoOrder")
               .WithIdColumn()
               .WithColumn("OtoOrderId").AsInt32().NotNullable()
               .WithColumn("Msisdn").AsString().NotNullable()
               .WithColumn("Price").AsString().Nullable()
               .WithColumn("SimType").AsInt16().NotNullable();

            Create.ForeignKey("FK_OtoOrder_ExtraSIM")
                .FromTable("ExtraSimOtoOrder").ForeignColumn("OtoOrderId")
                .ToTable("OtoOrder").PrimaryColumn("Id");
        }
    }
}
