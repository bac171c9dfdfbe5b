/*
 * Builds the SharedBenefitsHistoryView database view by running the SQL that
 * SqlViewHelper.RecreateView returns for the view name and the text in SharedBenefitsHistorySql.
 * Rollback runs the helper's drop statement for that view.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202308071928)]
    public class M202308071928_SharedBenefitsHistoryView : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("SharedBenefitsHistoryView", SharedBenefitsHistorySql.BenefitsHistoryViewSql));
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("SharedBenefitsHistoryView"));
        }
    }
}
