/*
 * Rebuilds ClientProfileGridView from ClientProfileSql through SqlViewHelper. Down drops the view
 * outright instead of restoring an earlier definition, so a rollback leaves no view of that name.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202401101530)]
    public class M202401101530_RecreateClientProfileVIew : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("ClientProfileGridView",
                ClientProfileSql.ClientProfileGridViewSql));
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("ClientProfileGridView"));
        }
    }
}
