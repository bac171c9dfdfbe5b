/*
 * Rebuilds OtoOrderWithExtraSimView from the SQL in OtoOrderWithExtraSimsSql on upgrade and drops
 * that view on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202211281549)]
    public class M202211281549_UpdateOtoOrderWithExtraSimView : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("OtoOrderWithExtraSimView", OtoOrderWithExtraSimsSql.OtoOrderWithExtraSimsViewSql));
        }

        public override void Down()
        {
            // Rollback leaves no view behind rather than restoring an earlier definition.
            Execute.Sql(SqlViewHelper.DropView("OtoOrderWithExtraSimView"));
        }
    }
}
