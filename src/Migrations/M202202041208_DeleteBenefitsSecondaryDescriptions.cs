/*
 * Drops Benefit's two secondary description columns and rebuilds BenefitDetailsView. Down re-adds
 * the columns and rebuilds the view again.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202202041208)]
    public class M202202041208_DeleteBenefitsSecondaryDescriptions : Migration
    {
        public override void Up()
        {
            Delete.Column("SecondaryDescriptionAR").FromTable("Benefit");
            Delete.Column("SecondaryDescriptionEN").FromTable("Benefit");

            // The view is rebuilt after the drop so that its definition matches the remaining
            // columns.
            Execute.Sql(SqlViewHelper.RecreateView("BenefitDetailsView", BenefitSql.BenefitDetailsSql));
        }

        public override void Down()
        {
            // The columns come back nullable and empty. The text dropped by Up is not recovered.
            Create.Column("SecondaryDescriptionAR").OnTable("Benefit").AsString(int.MaxValue).Nullable();
            Create.Column("SecondaryDescriptionEN").OnTable("Benefit").AsString(int.MaxValue).Nullable();

            Execute.Sql(SqlViewHelper.RecreateView("BenefitDetailsView", BenefitSql.BenefitDetailsSql));
        }
    }
}
