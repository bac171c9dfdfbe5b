/*
 * Rebuilds the RedeemedBenefitRecordMobile view from BenefitSql.RedeemedBenefitHistoryMobileSql
 * through SqlViewHelper.RecreateView.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202205101910)]
    public class M202205101910_RecreateRedeemedBenefitRecordMobile : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("RedeemedBenefitRecordMobile", BenefitSql.RedeemedBenefitHistoryMobileSql));
        }

        public override void Down()
        {
            // A rollback removes the view entirely rather than restoring an earlier definition.
            Execute.Sql(SqlViewHelper.DropView("RedeemedBenefitRecordMobile"));
        }
    }
}
