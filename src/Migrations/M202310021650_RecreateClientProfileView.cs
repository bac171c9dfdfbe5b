/*
 * Up executes the SQL that SqlViewHelper.RecreateView builds from the ClientProfileGridView name
 * and ClientProfileSql.ClientProfileGridViewSql. Down executes DropView's SQL for that name rather
 * than restoring an earlier view body.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202310021650)]
    public class M202310021650_RecreateClientProfileView : Migration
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
