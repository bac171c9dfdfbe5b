/*
 * Creates OtoOrderWithExtraSimView from the shared SQL text, and Down drops the view.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209291547)]
    public class M202209291547_AddOtoOrderWithExtraSimsView : Migration
    {
        public override void Up()
        {
            // A later migration recreates this view from the same SQL constant, so both migrations
            // apply whatever that constant holds when they run.
            Execute.Sql(SqlViewHelper.RecreateView("OtoOrderWithExtraSimView",
                OtoOrderWithExtraSimsSql.OtoOrderWithExtraSimsViewSql));
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("OtoOrderWithExtraSimView"));
        }
    }
}
