/*
 * Extends PrimaryPlan with nine plan-configuration columns on upgrade and removes each of them one
 * by one on rollback. All new columns are non-nullable, so each needs a value for rows already in
 * the table.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202212131411, TransactionBehavior.None)]
    public class M202212131411_UpdatePrimaryPlanTable : Migration
    {
        public override void Up()
        {
            // Flags default to false and amounts and counts default to 0. These defaults fill
            // existing rows and also apply to later inserts that omit these columns.
            Alter.Table("PrimaryPlan")
                .AddColumn("IsNewUserPlan").AsBoolean().NotNullable().WithDefaultValue(false)
                .AddColumn("ExtraSimPrice").AsDecimal().NotNullable().WithDefaultValue(0)
                .AddColumn("HasESim").AsBoolean().NotNullable().WithDefaultValue(false)
                .AddColumn("ESimPrice").AsDecimal().NotNullable().WithDefaultValue(0)
                .AddColumn("FreeSimCount").AsInt16().NotNullable().WithDefaultValue(0)
                .AddColumn("PaidSimCount").AsInt16().NotNullable().WithDefaultValue(0)
                .AddColumn("CreditLimit").AsDecimal().NotNullable().WithDefaultValue(0)
                .AddColumn("IsFlex").AsBoolean().NotNullable().WithDefaultValue(false)
                .AddColumn("DefaultVanityLevel").AsByte().NotNullable().SetExistingRowsTo((byte)4);
        }

        public override void Down()
        {
            Delete.Column("IsNewUserPlan").FromTable("PrimaryPlan");
            Delete.Column("ExtraSimPrice").FromTable("PrimaryPlan");
            Delete.Column("HasESim").FromTable("PrimaryPlan");
            Delete.Column("ESimPrice").FromTable("PrimaryPlan");
            Delete.Column("FreeSimCount").FromTable("PrimaryPlan");
            Delete.Column("PaidSimCount").FromTable("PrimaryPlan");
            Delete.Column("CreditLimit").FromTable("PrimaryPlan");
            Delete.Column("IsFlex").FromTable("PrimaryPlan");
            Delete.Column("DefaultVanityLevel").FromTable("PrimaryPlan");
        }
    }
}
