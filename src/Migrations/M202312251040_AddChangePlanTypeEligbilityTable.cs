/*
 * Creates ChangePlanTypeEligbility, where each row pairs an OfferingId with a
 * NotEligibleOfferingId. Both are required and hold at most 20 characters, and nothing prevents
 * duplicate pairs.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;


namespace TorroRex.Entities.Migrations
{
    [Migration(202312251040)]
    public class M202312251040_AddChangePlanTypeEligbilityTable : Migration
    {
        public override void Up()
        {
            Create.Table("ChangePlanTypeEligbility")
                .WithIdColumn()
                .WithColumn("OfferingId").AsString(20).NotNullable()
                .WithColumn("NotEligibleOfferingId").AsString(20).NotNullable();
        }

        public override void Down()
        {
            Delete.Table("ChangePlanTypeEligbility");
        }
    }
}
