/*
 * Rebuilds TransactionHistoryView on upgrade from TransactionHistorySql.TransactionHistoryViewSql,
 * using the SQL that SqlViewHelper.RecreateView builds; rollback drops the view by name.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202304301742)]
    public class M202304301742_UpdateTransactionHistoryView : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("TransactionHistoryView", TransactionHistorySql.TransactionHistoryViewSql));
        }
        public override void Down()
        {
            // Rollback only drops the view; it does not rebuild an earlier definition.
            Execute.Sql(SqlViewHelper.DropView("TransactionHistoryView"));
        }
    }
}
