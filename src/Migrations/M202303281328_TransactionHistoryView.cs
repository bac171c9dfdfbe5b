/*
 * Builds TransactionHistoryView from the SQL text in TransactionHistorySql through
 * SqlViewHelper.RecreateView, and on rollback drops the view through SqlViewHelper.DropView.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202303281328)]
    public class M202303281328_TransactionHistoryView : Migration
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
