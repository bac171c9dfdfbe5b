/*
 * Adds nullable HasDiscount and OldPrice columns to SecondaryPlan. AsDecimal() with no arguments
 * takes the provider's default precision and scale.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209150855)]
    public class M202209150855_AddDisountColumnToSecondaryPlan : Migration
    {
        public override void Up()
        {
            Alter.Table("SecondaryPlan").AddColumn("HasDiscount").AsBoolean().Nullable()
                .AddColumn("OldPrice").AsDecimal().Nullable();
        }

        public override void Down()
        {
        }
    }
}
