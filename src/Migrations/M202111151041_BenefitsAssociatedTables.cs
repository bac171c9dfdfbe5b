/*
 * Recreates two SQL views, RedeemedBenefitEmailView and BenefitEligibleSelectView, from SQL text
 * kept in BenefitSql, with SqlViewHelper building the statements; Down drops them in the reverse
 * of the order Up creates them.
 */
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations {
    [FluentMigrator.Migration(202111151041)]
    public class M202111151041_BenefitsAssociatedTables : FluentMigrator.Migration {
        public override void Up() {
            Execute.Sql(SqlViewHelper.RecreateView("RedeemedBenefitEmailView", BenefitSql.RedeemedBenefitEmailViewSql));
            Execute.Sql(SqlViewHelper.RecreateView("BenefitEligibleSelectView", BenefitSql.EligibleBenefitViewSql));

        }

        public override void Down() {
            Execute.Sql(SqlViewHelper.DropView("BenefitEligibleSelectView"));
            Execute.Sql(SqlViewHelper.DropView("RedeemedBenefitEmailView"));
        }
    }
}
