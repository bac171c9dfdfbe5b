/*
 * Applies the same TransactionHistorySql.TransactionHistoryViewSql as migration 202304301742, so
 * both rebuild TransactionHistoryView from whatever that constant holds when they run; rollback
 * drops the view by name.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202305081055)]
    public class M202305081055_UpdateTransactionHistoryView : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("TransactionHistoryView", TransactionHistorySql.TransactionHistoryViewSql));
        }
        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("TransactionHistoryView"));
        }
    }
}
