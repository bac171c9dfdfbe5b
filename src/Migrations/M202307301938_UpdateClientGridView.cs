/*
 * Rebuilds ClientGridView from the SQL text in ClientSql.ClientGridViewSql, using statements
 * generated by the helper. Down drops the view, so none remains, whatever definition existed
 * before Up.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202307301938, TransactionBehavior.None)]
    public class M202307301938_UpdateClientGridView : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("ClientGridView", ClientSql.ClientGridViewSql));
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("ClientGridView"));
        }
    }
}
