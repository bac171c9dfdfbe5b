/*
 * Adds the IsNotWorbBrirero flag to Benefit. It then rebuilds the benefit grid, details and
 * redeemed-details views and the guest and regular mobile offer functions from BenefitSql. The
 * column change runs first in Up, before any of the view or function SQL. Rollback removes the
 * column and drops the grid and details views.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202306081311)]
    public class M202306081311_UpdateBenefitTable : Migration
    {
        public override void Up()
        {
            Alter.Table("Benefit")
                .AddColumn("IsNotWorbBrirero").AsBoolean().NotNullable().WithDefaultValue(false).SetExistingRowsTo(true);

            // Each view is rebuilt using SQL that SqlViewHelper.RecreateView builds from the view
            // name and its BenefitSql definition.
            Execute.Sql(SqlViewHelper.RecreateView("BenefitGridView", BenefitSql.BenefitGridViewSql));
            Execute.Sql(SqlViewHelper.RecreateView("BenefitDetailsView", BenefitSql.BenefitDetailsSql));
            Execute.Sql(SqlViewHelper.RecreateView("BenefitRedeemedDetails", BenefitSql.RedeemedBenefitDetailsSql));

            Execute.Sql(BenefitSql.BenefitGuestOfferSqlFunction("BenefitGuestOfferMobileView"));
            Execute.Sql(BenefitSql.BenefitOfferSqlFunction("BenefitOfferMobileView"));
            // The same function name is built twice, so BenefitGuestOfferSqlFunction decides the final
            // BenefitGuestOfferMobileView.
            Execute.Sql(BenefitSql.BenefitGuestOfferSqlFunction("BenefitGuestOfferMobileView"));
        }
        public override void Down()
        {
            Delete.Column("IsNotWorbBrirero").FromTable("Benefit");
            Execute.Sql(SqlViewHelper.DropView("BenefitGridView"));
            Execute.Sql(SqlViewHelper.DropView("BenefitDetailsView"));
        }
    }
}
