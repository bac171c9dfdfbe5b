/*
 * Widens Benefit's NameAR and NameEN columns from 2048 to 4096 characters.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202202031725)]
    public class M202202031725_BenefitNamesMaxLength : Migration
    {
        public override void Up()
        {
            Alter.Column("NameAR").OnTable("Benefit").AsString(4096);
            Alter.Column("NameEN").OnTable("Benefit").AsString(4096);
        }

        public override void Down()
        {
            // Any name longer than 2048 characters that was saved after Up will not fit when the
            // columns are narrowed back.
            Alter.Column("NameAR").OnTable("Benefit").AsString(2048);
            Alter.Column("NameEN").OnTable("Benefit").AsString(2048);
        }
    }
}
