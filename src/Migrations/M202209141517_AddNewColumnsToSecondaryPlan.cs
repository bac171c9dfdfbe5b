/*
 * Adds five nullable columns to SecondaryPlan: an integer MonthlyValidity and EN/AR pairs for the
 * display name and the validity period text. Because they are nullable, existing rows need no
 * default.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209141517)]
    public class M202209141517_AddNewColumnsToSecondaryPlan : Migration
    {
        public override void Up()
        {
            Alter.Table("SecondaryPlan").AddColumn("MonthlyValidity").AsInt32().Nullable()
                .AddColumn("DisplayNameAR").AsString().Nullable()
                .AddColumn("DisplayNameEN").AsString().Nullable()
                .AddColumn("ValidityPeriodTextAR").AsString().Nullable()
                .AddColumn("ValidityPeriodTextEN").AsString().Nullable();
        }

        public override void Down()
        {
        }
    }
}
