/*
 * Renames PrimaryPlan's IsHybird column to IsHybrid, which needs the column the preceding
 * migration added under the IsHybird spelling. Down does not rename it back.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202207271017)]
    public class M202207271017_RenameIsHybridColumn : Migration
    {
        public override void Up()
        {
            Rename.Column("IsHybird").OnTable("PrimaryPlan")
               .To("IsHybrid");
        }

        public override void Down()
        {
            //DO NOTHING
        }
    }
}
