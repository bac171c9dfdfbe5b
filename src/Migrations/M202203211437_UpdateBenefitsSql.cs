/*
 * Rebuilds BenefitGridView from BenefitSql.BenefitGridViewSql; Down runs the very same rebuild, so
 * rolling back does not return the view to an earlier definition.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203211437)]
    public class M202203211437_UpdateBenefitsSql : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("BenefitGridView", BenefitSql.BenefitGridViewSql));
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.RecreateView("BenefitGridView", BenefitSql.BenefitGridViewSql));
        }
    }
}
