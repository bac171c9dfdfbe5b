/*
 * Replaces the single tag reference on SecondaryPlan with two many-to-many join tables, one for
 * PrimaryPlan and one for SecondaryPlan, each linked to PlanTag, and gives PlanTag a PlanType
 * byte. Down undoes Up in reverse order; PlanTagId values are dropped by Up rather than moved into
 * the join tables.
 */
using System.Data;
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202201252016, TransactionBehavior.Default)]
    public class M202201252016_AddManyToManyForPlansAndTags : Migration
    {
        public override void Up()
        {
            // The key goes first because the column cannot be dropped while a constraint still
            // references it.
            Delete.ForeignKey("FK_Plan_PlanTag")
                .OnTable("SecondaryPlan");

            Delete.Column("PlanTagId").FromTable("SecondaryPlan");

            // Every existing tag is set to PlanType 2 so the non-nullable column can be added to a
            // table that already has rows.
            Alter.Table("PlanTag").AddColumn("PlanType").AsByte()
                .NotNullable().SetExistingRowsTo((byte)2);

            // PlanId and TagId are nullable and carry no unique constraint, so the same plan-tag
            // pair can be stored twice.
            Create.Table("AssignedPrimaryPlanTag")
                .WithIdColumn()
                .WithColumn("PlanId").AsInt32().Nullable()
                .WithColumn("TagId").AsInt32().Nullable();

            // Cascade deletes or updates link rows together with their plan or tag.
            Create.ForeignKey("FK_PrimaryPlan_AssignedPrimaryPlanTag")
                .FromTable("AssignedPrimaryPlanTag").ForeignColumn("PlanId")
                .ToTable("PrimaryPlan").PrimaryColumn("Id")
                .OnDeleteOrUpdate(Rule.Cascade);

            Create.ForeignKey("FK_PlanTag_AssignedPrimaryPlanTag")
                .FromTable("AssignedPrimaryPlanTag").ForeignColumn("TagId")
                .ToTable("PlanTag").PrimaryColumn("Id")
                .OnDeleteOrUpdate(Rule.Cascade);

            Create.Table("AssignedSecondaryPlanTag")
                .WithIdColumn()
                .WithColumn("PlanId").AsInt32().Nullable()
                .WithColumn("TagId").AsInt32().Nullable();

            Create.ForeignKey("FK_SecondaryPlan_AssignedSecondaryPlanTag")
                .FromTable("AssignedSecondaryPlanTag").ForeignColumn("PlanId")
                .ToTable("SecondaryPlan").PrimaryColumn("Id")
                .OnDeleteOrUpdate(Rule.Cascade);

            Create.ForeignKey("FK_PlanTag_AssignedSecondaryPlanTag")
                .FromTable("AssignedSecondaryPlanTag").ForeignColumn("TagId")
                .ToTable("PlanTag").PrimaryColumn("Id")
                .OnDeleteOrUpdate(Rule.Cascade);
        }
        public override void Down()
        {
            // Each join table's keys are dropped before the table itself.
            Delete.ForeignKey("FK_PlanTag_AssignedSecondaryPlanTag").OnTable("AssignedSecondaryPlanTag");
            Delete.ForeignKey("FK_SecondaryPlan_AssignedSecondaryPlanTag").OnTable("AssignedSecondaryPlanTag");
            Delete.Table("AssignedSecondaryPlanTag");

            Delete.ForeignKey("FK_PlanTag_AssignedPrimaryPlanTag").OnTable("AssignedPrimaryPlanTag");
            Delete.ForeignKey("FK_PrimaryPlan_AssignedPrimaryPlanTag").OnTable("AssignedPrimaryPlanTag");
            Delete.Table("AssignedPrimaryPlanTag");

            Delete.Column("PlanType").FromTable("PlanTag");

            // The restored column comes back empty, and its recreated key has no cascade rule.
            Alter.Table("SecondaryPlan").AddColumn("PlanTagId").AsInt32().Nullable();

            Create.ForeignKey("FK_Plan_PlanTag")
                .FromTable("SecondaryPlan").ForeignColumn("PlanTagId")
                .ToTable("PlanTag").PrimaryColumn("Id");
        }
    }
}
