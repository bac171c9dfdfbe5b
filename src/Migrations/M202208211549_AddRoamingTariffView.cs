/*
 * Rebuilds RoamingTariffGridView from RoamingTariffSql.RoamingTarrifCountryGridViewSql. Down is
 * empty, and migration 202209051029 later runs the same rebuild again.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202208211549)]
    public class M202208211549_AddRoamingTariffView : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("RoamingTariffGridView", RoamingTariffSql.RoamingTarrifCountryGridViewSql));
        }

        public override void Down()
        {
        }
    }
}
