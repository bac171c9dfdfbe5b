/*
 * Adds a nullable integer SecondaryPlanId column to OtoOrder, so rows already in the table simply
 * hold null.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209051550)]
    public class M202209051550_AddSecondaryPlanIdColumnToOtoOrder : Migration
    {
        public override void Up()
        {
            Alter.Table("OtoOrder").AddColumn("SecondaryPlanId").AsInt32().Nullable();
        }

        public override void Down()
        {
        }
    }
}
