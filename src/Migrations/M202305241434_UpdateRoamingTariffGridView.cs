/*
 * Rebuilds RoamingTariffGridView from RoamingTariffSql.RoamingTarrifCountryGridViewSql using SQL
 * built by SqlViewHelper on upgrade; rollback drops the view by name and rebuilds no earlier
 * definition.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202305241434)]
    public class M202305241434_UpdateRoamingTariffGridView : Migration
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
