/*
 * Rebuilds the benefit grid, details, tag and push-notification views and reruns the
 * BenefitOfferMobileView script, all from the SqlViews classes. Down drops these objects in the
 * reverse of the order Up built them.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203241320)]
    public class M202203241320_RecreateBenefitViews : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("BenefitGridView", BenefitSql.BenefitGridViewSql));
            Execute.Sql(SqlViewHelper.RecreateView("BenefitDetailsView", BenefitSql.BenefitDetailsSql));
            Execute.Sql(SqlViewHelper.RecreateView("BenefitTagView", BenefitTagSql.BenefitTagViewSql));
            // This object isn't built with RecreateView, and Down removes it with DROP FUNCTION
            // instead of DropView.
            Execute.Sql(BenefitSql.BenefitOfferSqlFunction("BenefitOfferMobileView"));
            Execute.Sql(SqlViewHelper.RecreateView("BenefitPushNotificationView", BenefitSql.PushBenefitNotificationViewSql));
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("BenefitPushNotificationView"));
            Execute.Sql(SqlViewHelper.DropView("BenefitDetailsMobileView"));
            // Type 'IF' in OBJECT_ID matches an inline table-valued function, and the check makes
            // the drop do nothing when the function is absent.
            Execute.Sql("IF Object_ID('dbo.BenefitOfferMobileView', N'IF') IS NOT NULL DROP FUNCTION dbo.BenefitOfferMobileView");
            Execute.Sql(SqlViewHelper.DropView("BenefitTagView"));
            Execute.Sql(SqlViewHelper.DropView("BenefitDetailsView"));
            Execute.Sql(SqlViewHelper.DropView("BenefitGridView"));
        }
    }
}
