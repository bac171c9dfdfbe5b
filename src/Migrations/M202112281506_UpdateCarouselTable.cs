/*
 * Adds a reference id, a reference URL and a required Type column to CarouselEntity, and Down
 * deletes them in reverse order.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202112281506)]
    public class M202112281506_UpdateCarouselTable : Migration
    {
        public override void Up()
        {
            Alter.Table("CarouselEntity")
                .AddColumn("ReferencedObjectId").AsInt32().Nullable()
                .AddColumn("ReferencedUrl").AsString(2048).Nullable()
                .AddColumn("Type").AsInt16().NotNullable().SetExistingRowsTo((short)1)
                ;
        }

        public override void Down()
        {
            Delete.Column("Type").FromTable("CarouselEntity");
            Delete.Column("ReferencedUrl").FromTable("CarouselEntity");
            Delete.Column("ReferencedObjectId").FromTable("CarouselEntity");
        }
    }
}
