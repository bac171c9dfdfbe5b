/*
 * Builds the ClientProfileGridView database view by running the SQL that
 * SqlViewHelper.RecreateView returns for the view name and the text in ClientProfileSql. Rollback
 * runs the helper's drop statement for that view.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202308011628)]
    public class M202308011628_AddClientProfileComplexView: Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("ClientProfileGridView", ClientProfileSql.ClientProfileGridViewSql));
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("ClientProfileGridView"));
        }
    }
}
