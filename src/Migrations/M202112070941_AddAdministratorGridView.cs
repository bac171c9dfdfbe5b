/*
 * Builds AdministratorGridView from SQL text that SqlViewHelper wraps, and Down drops the view.
 */
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202112070941, TransactionBehavior.None)]
    public class M202112070941_AddAdministratorGridView : Migration
    {
        public override void Up()
        {
            // The view's query comes from UserSql.AdministratorGridViewSql as it reads when the
            // migration runs.
            Execute.Sql(SqlViewHelper.RecreateView("AdministratorGridView", UserSql.AdministratorGridViewSql));
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("AdministratorGridView"));
        }
    }
}
