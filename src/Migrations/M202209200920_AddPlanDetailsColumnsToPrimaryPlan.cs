/*
 * Adds PlanDetailsAR and PlanDetailsEN to PrimaryPlan as nullable strings sized Int32.MaxValue,
 * the same pair of columns that SecondaryPlan already has. Rolling back leaves them in place.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209200920)]
    public class M202209200920_AddPlanDetailsColumnsToPrimaryPlan : Migration
    {
        public override void Down()
        {
           
        }

        public override void Up()
        {
            Alter.Table("PrimaryPlan")
                .AddColumn("PlanDetailsAR").AsString(Int32.MaxValue).Nullable()
                .AddColumn("PlanDetailsEN").AsString(Int32.MaxValue).Nullable();

        }
    }
}
