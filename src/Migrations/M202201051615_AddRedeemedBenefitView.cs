/*
 * Up runs the script that SqlViewHelper.RecreateView builds from the name
 * RedeemedBenefitStatusView and BenefitSql.RedeemedBenefitCounts. Down runs DropView for the same
 * name, so both must spell it the same way.
 */
namespace TorroRex.Entities.Migrations
{
    using FluentMigrator;
    using TorroRex.Entities.Database.SqlViews;
    using TorroRex.Entities.Migrations.Helpers;

    [Migration(202201051615)]
    public class M202201051615_AddRedeemedBenefitVIew : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("RedeemedBenefitStatusView", BenefitSql.RedeemedBenefitCounts));
        }

        public override void Down()
        {
            Execute.Sql(SqlViewHelper.DropView("RedeemedBenefitStatusView"));
        }
    }
}
