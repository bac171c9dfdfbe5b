/*
 * Adds a ButtonUrl string column to CarouselEntity on upgrade and drops it on rollback. Because
 * the column allows null, rows already in the table simply hold null and need no default value.
 */
using System;
using System.Linq;
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202412151540)]
    public class M202412151540_AddButtonUrlToCarouselEntity : Migration
    {
        public override void Up()
        {
            // Add ButtonUrl column to CarouselEntity table
            Alter.Table("CarouselEntity")
                .AddColumn("ButtonUrl").AsString().Nullable();
        }

        public override void Down()
        {
            // Remove ButtonUrl column from CarouselEntity table
            Delete.Column("ButtonUrl").FromTable("CarouselEntity");
        }
    }
}
