/*
 * Adds a nullable SimTypeBeforeReplacement byte to ClientMsisdn and creates a PlanReplacement
 * table that pairs an old offering id with a new one; Down removes both.
 */
using System;
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202303091540)]
    public class M202303091540_AddPlanReplacementTable : Migration
    {
        public override void Up()
        {
            // The column is nullable, so existing ClientMsisdn rows need no backfill.
            Alter.Table("ClientMsisdn")
                .AddColumn("SimTypeBeforeReplacement")
                    .AsByte()
                    .Nullable();

            // Both offering ids are required and at most 20 characters long.
            Create.Table("PlanReplacement")
                .WithIdColumn()
                .WithColumn("OldOfferingId")
                    .AsString(20)
                    .NotNullable()
                .WithColumn("NewOfferingId")
                    .AsString(20)
                    .NotNullable();
        }

        public override void Down()
        {
            Delete.Column("SimTypeBeforeReplacement")
                .FromTable("ClientMsisdn");
            Delete.Table("PlanReplacement");
        }
    }
}
