/*
 * Renames DisplayName to DisplayNameEN, which keeps its data, and adds a required DisplayNameAR
 * column to NumberCategoryMapping. Down undoes both steps in reverse order.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202112281130)]
    public class M202112281130_UpdateNumberCategoryMapping : Migration
    {
        public override void Up()
        {
            Rename.Column("DisplayName").OnTable("NumberCategoryMapping").To("DisplayNameEN");

            // The empty-string default gives existing rows a value, since the new column is not
            // nullable.
            Alter.Table("NumberCategoryMapping")
                .AddColumn("DisplayNameAR").AsString(255).NotNullable().WithDefaultValue(string.Empty)
                ;
        }

        public override void Down()
        {
            Delete.Column("DisplayNameAR").FromTable("NumberCategoryMapping");
            Rename.Column("DisplayNameEN").OnTable("NumberCategoryMapping").To("DisplayName");
        }
    }
}
