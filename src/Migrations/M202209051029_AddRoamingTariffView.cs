/*
 * Rebuilds RoamingTariffGridView from RoamingTariffSql.RoamingTarrifCountryGridViewSql after the
 * operator and country columns have been added. Down drops the view instead of restoring any
 * earlier definition.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209051029)]
    public class M202209051029_AddRoamingTariffView : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("RoamingTariffGridView", RoamingTariffSql.RoamingTarrifCountryGridViewSql));
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("RoamingTariffGridView"));
        }
    }
}
