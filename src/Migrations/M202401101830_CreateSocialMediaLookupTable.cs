/*
 * Creates the SocialMediaLookup table with nullable NameAr and NameEn columns. Indexed applies to
 * the column that WithIdColumn returns, so that column gets its own index.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202401101830)]
    public class M202401101830_CreateSocialMediaLookupTable : Migration
    {
        public override void Up()
        {
            Create.Table("SocialMediaLookup")
                .WithIdColumn()
                .Indexed()
                .WithColumn("NameAr").AsString().Nullable()
                .WithColumn("NameEn").AsString().Nullable();
        }

        public override void Down()
        {
            Delete.Table("SocialMediaLookup");
        }
    }
}
