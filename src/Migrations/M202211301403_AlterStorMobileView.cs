/*
 * Rebuilds StoreMobileView from StoreSql.StoreMobileViewSql on upgrade and drops it on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    /// <summary>
    /// This version number orders the migration after the store URL migration in the ascending run
    /// order.
    /// </summary>
    [Migration(202211301403)]
    public class M202211301403_AlterStorMobileView : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("StoreMobileView", StoreSql.StoreMobileViewSql));
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("StoreMobileView"));
        }
    }
}
