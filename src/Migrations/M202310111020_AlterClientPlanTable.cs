/*
 * Adds a nullable EffectiveDate datetime column to CurrentClientPlan, so existing plan rows hold
 * null there. Down drops the column together with its values.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202310111020)]
    public class M202310111020_AlterClientPlanTable : Migration
    {
        public override void Up()
        {
            Alter.Table("CurrentClientPlan")
                .AddColumn("EffectiveDate").AsDateTime().Nullable();
        }

        public override void Down()
        {
            Delete.Column("EffectiveDate").FromTable("CurrentClientPlan");
        }
    }
}
