/*
 * Changes two plan-reference columns of ClientReferralCodeInfo to nullable strings of the default
 * size.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202501071641)]

    public class M202501071641_UpdateClientReferalCodInfoTable : Migration
    {
        public override void Up()
        {
            base.Alter.Table("ClientReferralCodeInfo")
                .AlterColumn("PrimaryOfferingId").AsString().Nullable()
                .AlterColumn("PrimaryPlanId").AsString().Nullable();
        }
        /// <summary>
        /// Down is empty, so rolling back this version leaves both columns as altered.
        /// </summary>
        public override void Down()
        {
        }
    }
}
