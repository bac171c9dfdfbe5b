/*
 * Adds three optional columns to CarouselEntity: an integer BenfitId and English and Arabic button
 * titles as strings of the default length, so existing rows hold null in each.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202306071506)]
    public class M202306071506_UpdateCarouselTable : Migration
    {
        public override void Up()
        {
            Alter.Table("CarouselEntity")
                .AddColumn("BenfitId").AsInt32().Nullable()
                .AddColumn("ButtonTitleEn").AsString().Nullable()
                .AddColumn("ButtonTitleAr").AsString().Nullable();
        }
        public override void Down()
        {
            // Rollback deletes the three columns one at a time, in the order Up added them.
            Delete.Column("BenfitId").FromTable("CarouselEntity");
            Delete.Column("ButtonTitleEn").FromTable("CarouselEntity");
            Delete.Column("ButtonTitleAr").FromTable("CarouselEntity");
        }
    }
}
