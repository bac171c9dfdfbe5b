/*
 * Rebuilds BenefitGridView from BenefitSql.BenefitGridViewSql.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202307061231)]
    public class M202307061231_RecreateBenefitGridView : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("BenefitGridView", BenefitSql.BenefitGridViewSql));
        }

        /// <summary>
        /// Rollback runs the same statement as Up, so it applies the current BenefitGridViewSql
        /// text and leaves the view in place.
        /// </summary>
        public override void Down()
        {
            Execute.Sql(SqlViewHelper.RecreateView("BenefitGridView", BenefitSql.BenefitGridViewSql));
        }
    }
}
