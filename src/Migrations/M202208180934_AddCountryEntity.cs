/*
 * Creates the Country table with an Id column from the WithIdColumn extension and two required
 * string columns, NameAR and NameEN. Down drops the table.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202208180934)]
    public class M202208180934_AddCountryEntity : Migration
    {
        public override void Up()
        {
            // Later migrations point foreign keys at Country.Id, so this table must exist before
            // they run.
            Create.Table("Country")
                .WithIdColumn()
                .WithColumn("NameAR").AsString().NotNullable()
                .WithColumn("NameEN").AsString().NotNullable();
        }

        public override void Down()
        {
            Delete.Table("Country");
        }
    }
}
