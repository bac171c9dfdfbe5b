/*
 * Adds two nullable columns to SecondaryPlan, ValidityPeriodType as a byte and ValidityPeriod as
 * an int, so existing add-on rows keep null in both; Down drops the two columns.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202205041625)]
    public class M202205041625_AddValidityPeriodToAddons : Migration
    {
        public override void Up()
        {
            Alter.Table("SecondaryPlan")
                .AddColumn("ValidityPeriodType").AsByte().Nullable();
            Alter.Table("SecondaryPlan")
                .AddColumn("ValidityPeriod").AsInt32().Nullable();
        }

        public override void Down()
        {
            Delete.Column("ValidityPeriodType").FromTable("SecondaryPlan");
            Delete.Column("ValidityPeriod").FromTable("SecondaryPlan");
        }
    }
}
