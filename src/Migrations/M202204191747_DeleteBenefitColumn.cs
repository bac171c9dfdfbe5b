/*
 * Removes the BenefitEN and BenefitAR columns from RechargeDenomination.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202204191747)]
    public class M202204191747_DeleteBenefitColumn : Migration
    {
        public override void Up()
        {
            Delete.Column("BenefitEN").FromTable("RechargeDenomination");
            Delete.Column("BenefitAR").FromTable("RechargeDenomination");
        }

        public override void Down()
        {
            // Down re-adds both columns as nullable strings, so existing rows get null and need no
            // fill value; the removed text is not restored.
            Alter.Table("RechargeDenomination").AddColumn("BenefitEN").AsString().Nullable();
            Alter.Table("RechargeDenomination").AddColumn("BenefitAR").AsString().Nullable();
        }
        
    }
}
