/*
 * Adds the non-nullable OfferingStatus and ExpirationDate columns to SecondaryPlan and fills in
 * existing rows so the columns can be added.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202202231125)]
    public class M202202231125_AddOfferingStatusToSecondaryPlans : Migration
    {
        public override void Up()
        {
            Alter.Table("SecondaryPlan")
                .AddColumn("OfferingStatus").AsByte().NotNullable().SetExistingRowsTo((byte)2)
                .AddColumn("ExpirationDate").AsDateTime().NotNullable().SetExistingRowsTo(DateTime.UtcNow.AddMonths(1));
        }

        public override void Down()
        {
            // Column names come from model properties via nameof, so renaming them changes what
            // Down drops.
            Delete.Column(nameof(Database.Models.SecondaryPlan.OfferingStatus)).FromTable("SecondaryPlan");
            Delete.Column(nameof(Database.Models.SecondaryPlan.ExpirationDate)).FromTable("SecondaryPlan");
        }
    }
}
