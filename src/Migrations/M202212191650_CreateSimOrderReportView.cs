/*
 * Runs the script SqlViewHelper.RecreateView produces for SimOrderReportView from the SQL in
 * SimOrderReportSql; Down is empty, so rolling back leaves the view as it is.
 */
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202212191650, TransactionBehavior.None)]
    public class M202212191650_CreateSimOrderReportView : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("SimOrderReportView", SimOrderReportSql.SimOrderReportViewSql));
        }

        public override void Down()
        {
        }
    }
}
