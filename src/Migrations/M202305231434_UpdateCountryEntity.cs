/*
 * Adds a required IsGCCCountry flag to Country; the default of false fills existing rows and any
 * insert that leaves it out, and rollback deletes the column.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202305231434)]
    public class M202305231434_UpdateCountryEntity : Migration
    {
        public override void Up()
        {
            Alter.Table("Country")
                .AddColumn("IsGCCCountry").AsBoolean().NotNullable().WithDefaultValue(false);
        }
        public override void Down()
        {
            Delete.Column("IsGCCCountry").FromTable("Country");
        }
    }
}
