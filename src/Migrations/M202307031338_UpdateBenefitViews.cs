/*
 * Recreates the two benefit views from the SQL held in BenefitSql when applied, and drops both
 * views on rollback; each step sends the SQL text built by SqlViewHelper through Execute.Sql.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202307031338)]
    public class M202307031338_UpdateBenefitViews : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("BenefitDetailsView", BenefitSql.BenefitDetailsSql));
            Execute.Sql(SqlViewHelper.RecreateView("BenefitRedeemedDetails", BenefitSql.RedeemedBenefitDetailsSql));
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("BenefitDetailsView"));
            Execute.Sql(SqlViewHelper.DropView("BenefitRedeemedDetails"));
        }
    }
}
