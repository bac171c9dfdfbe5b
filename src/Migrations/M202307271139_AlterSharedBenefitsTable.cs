/*
 * Adds an optional PlanName column of up to 100 characters to SharedBenefits; it is nullable so
 * that rows already in the table keep a NULL value.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202307271139, TransactionBehavior.None)]
    public class M202307271139_AlterSharedBenefitsTable : Migration
    {
        public override void Up()
        {
            Alter.Table("SharedBenefits")
                .AddColumn("PlanName").AsString(100).Nullable();
        }

        public override void Down()
        {
            Delete.Column("PlanName").FromTable("SharedBenefits");
        }
    }
}
