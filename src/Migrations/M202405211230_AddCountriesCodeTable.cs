/*
 * Creates the CountriesCode table with NameEN, NameAr and CountryCode columns. All three accept
 * null, and CountryCode has no unique constraint, so duplicate codes can be stored.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202405211230)]
    public class M202405211230_AddCountriesCodeTable : Migration
    {
        public override void Up()
        {
            Create.Table("CountriesCode")
                .WithIdColumn()
                .WithColumn("NameEN").AsString().Nullable()
                .WithColumn("NameAr").AsString().Nullable()
                .WithColumn("CountryCode").AsString().Nullable();
        }

        public override void Down()
        {
            Delete.Table("CountriesCode");
        }
    }
}
