/*
 * Rebuilds BenefitGridView from the BenefitGridViewSql definition.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202201311726)]
    public class M202201311726_RecreateBenefitsView : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("BenefitGridView", BenefitSql.BenefitGridViewSql));
        }

        /// <summary>
        /// Down runs exactly the same SQL as Up, so rolling back leaves the current definition in
        /// place rather than restoring an earlier one.
        /// </summary>
        public override void Down()
        {
            Execute.Sql(SqlViewHelper.RecreateView("BenefitGridView", BenefitSql.BenefitGridViewSql));
        }
    }
}
