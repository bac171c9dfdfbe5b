/*
 * Creates a WebsiteMetadata table that stores a page title, description, keywords and URL, each in
 * an EN and an AR column, and Down drops the table with its rows.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203011641)]
    public class M202203011641_AddWebsiteMetadataTable : Migration
    {
        public override void Up()
        {
            Create.Table("WebsiteMetadata")
               .WithIdColumn()
               .WithColumn("TitleEN").AsString(256).Nullable()
               .WithColumn("TitleAR").AsString(256).Nullable()

               .WithColumn("DescriptionEN").AsString(2048).Nullable()
               .WithColumn("DescriptionAR").AsString(2048).Nullable()

               .WithColumn("KeywordEN").AsString(256).Nullable()
               .WithColumn("KeywordAR").AsString(256).Nullable()

               .WithColumn("PageUrlEN").AsString(512).Nullable()
               .WithColumn("PageUrlAR").AsString(512).Nullable();
        } 

        public override void Down()
        {
            Delete.Table("WebsiteMetadata");
        }
    }
}
