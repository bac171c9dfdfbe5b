/*
 * Rebuilds the BenefitGridView view by passing its name and the SQL in
 * BenefitSql.BenefitGridViewSql to SqlViewHelper.RecreateView and running the returned script.
 * Down is empty, so a rollback keeps the rebuilt view.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202205091252)]
    public class M202205091252_RecreateBenefitsMigrationsV2 : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("BenefitGridView", BenefitSql.BenefitGridViewSql));
        }

        public override void Down()
        {
        }
    }
}
