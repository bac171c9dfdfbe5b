/*
 * Adds a required IsDeleted flag to Benefit, set to false for existing and new rows, then runs
 * BenefitSql scripts that recreate two views and a statement built for BenefitOfferMobileView.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202303291743)]
    public class M202303291743_UpdateBenefitTable : Migration
    {
        public override void Up()
        {
            Alter.Table("Benefit")
                .AddColumn("IsDeleted")
                .AsBoolean()
                .NotNullable()
                .WithDefaultValue(false)
                .SetExistingRowsTo(false);

            // The view scripts run after the column is added, so SQL that refers to
            // Benefit.IsDeleted can be created against it.
            Execute.Sql(SqlViewHelper.RecreateView("BenefitGridView", BenefitSql.BenefitGridViewSql));
            Execute.Sql(SqlViewHelper.RecreateView("BenefitDetailsView", BenefitSql.BenefitDetailsSql));
            Execute.Sql(BenefitSql.BenefitOfferSqlFunction("BenefitOfferMobileView"));
        }

        /// <summary>
        /// Rollback drops only the column; the views and the statement run in Up are left as they
        /// are.
        /// </summary>
        public override void Down()
        {
            Delete.Column("IsDeleted")
                .FromTable("Benefit");
        }
    }
}
