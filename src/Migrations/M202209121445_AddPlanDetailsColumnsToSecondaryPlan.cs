/*
 * Adds PlanDetailsAR and PlanDetailsEN to SecondaryPlan as nullable strings sized Int32.MaxValue
 * for long text. Rolling back leaves them in place.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209121445)]
    public class M202209121445_AddPlanDetailsColumnsToSecondaryPlan : Migration
    {
        public override void Down()
        {
           
        }

        public override void Up()
        {
            Alter.Table("SecondaryPlan")
                .AddColumn("PlanDetailsAR").AsString(Int32.MaxValue).Nullable()
                .AddColumn("PlanDetailsEN").AsString(Int32.MaxValue).Nullable();

        }
    }
}
