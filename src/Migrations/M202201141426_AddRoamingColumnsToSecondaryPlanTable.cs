/*
 * Adds four optional 200-character text columns to SecondaryPlan, country and operator name each
 * in an EN and an AR form. Down drops the same four, so a rollback returns the table to its
 * earlier shape.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202201141426)]
    public class M202201141426_AddRoamingColumnsToSecondaryPlanTable : Migration
    {
        public override void Up()
        {
            // Each column is nullable, so rows already in the table simply hold NULL after the
            // change and need no default value.
            Alter.Table("SecondaryPlan")
                .AddColumn("CountryEN").AsString(200).Nullable();

            Alter.Table("SecondaryPlan")
                .AddColumn("CountryAR").AsString(200).Nullable();

            Alter.Table("SecondaryPlan")
                .AddColumn("OperatorNameEN").AsString(200).Nullable();

            Alter.Table("SecondaryPlan")
                .AddColumn("OperatorNameAR").AsString(200).Nullable();
        }

        public override void Down()
        {
            Delete.Column("CountryEN").FromTable("SecondaryPlan");
            Delete.Column("CountryAR").FromTable("SecondaryPlan");
            Delete.Column("OperatorNameEN").FromTable("SecondaryPlan");
            Delete.Column("OperatorNameAR").FromTable("SecondaryPlan");
        }
    }
}
