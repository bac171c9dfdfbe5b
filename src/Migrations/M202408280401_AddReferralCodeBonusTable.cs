/*
 * Creates the ReferralCodeBonus table, which pairs a MemberNum with a required BonusAmount, and
 * drops it on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202408280401)]
    public class M202408280401_AddReferralCodeBonusTable : Migration
    {
        public override void Up()
        {
            Create.Table("ReferralCodeBonus")
                .WithIdColumn()
                .WithColumn("MemberNum").AsInt16().NotNullable()
                .WithColumn("BonusAmount").AsDecimal().NotNullable();
        }

        public override void Down()
        {
            Delete.Table("ReferralCodeBonus");
        }
    }
}
