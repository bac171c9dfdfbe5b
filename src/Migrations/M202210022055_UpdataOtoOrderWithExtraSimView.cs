/*
 * Rebuilds OtoOrderWithExtraSimView from the same SQL constant that its creating migration uses.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202210022055)]
    public class M202210022055_UpdataOtoOrderWithExtraSimView : Migration
    {
        /// <summary>
        /// Down is empty, so only the creating migration's Down removes this view.
        /// </summary>
        public override void Down()
        {
        }

        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("OtoOrderWithExtraSimView", OtoOrderWithExtraSimsSql.OtoOrderWithExtraSimsViewSql));
        }
    }
}
