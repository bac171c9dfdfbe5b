/*
 * Rebuilds BenefitGameGridView from BenefitGameSql.BenefitGameGridViewSql through
 * SqlViewHelper.RecreateView. Down makes no change, so the rebuilt view stays after a rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202205241319)]
    public class M202205241319_UpdateBenefitGameGridVIew : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("BenefitGameGridView", BenefitGameSql.BenefitGameGridViewSql));
        }

        public override void Down()
        {
        }
    }
}
