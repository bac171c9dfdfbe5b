/*
 * Creates the Promotion table, which ties a promo code to optional primary and secondary plan and
 * offering ids and a required discount percentage. It then rebuilds PromoPlanDetailsView from
 * PromoPlanDetailsSql once the table exists. Down undoes both steps in reverse order, dropping the
 * view before the table.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202312051553)]
    public class M202312051553_AddPromotionTable : Migration
    {
        public override void Up()
        {
            // PromoCode and DiscountPercentage are the only required columns added here. PromoCode
            // and both offering ids each get a single-column index.
            Create.Table("Promotion")
                .WithIdColumn()
                .WithColumn("AddedDate").AsDateTime().Nullable()
                .WithColumn("PromoCode").AsString().NotNullable().Indexed()
                .WithColumn("PrimaryPlanId").AsInt32().Nullable()
                .WithColumn("PrimaryOfferingId").AsString().Nullable().Indexed()
                .WithColumn("SecondaryPlanId").AsInt32().Nullable()
                .WithColumn("SecondaryOfferingId").AsString().Nullable().Indexed()
                .WithColumn("ToBeDeletedSecondaryOfferId").AsString().Nullable()
                .WithColumn("DiscountPercentage").AsDecimal().NotNullable()
                .WithColumn("ExpiryDate").AsDateTime().Nullable()
                .WithColumn("EligibleNumbers").AsMaxString().Nullable();

            Execute.Sql(SqlViewHelper.RecreateView("PromoPlanDetailsView",
                PromoPlanDetailsSql.PromoPlanDetailsViewSql));
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("PromoPlanDetailsView"));
            Delete.Table("Promotion");
        }
    }
}
