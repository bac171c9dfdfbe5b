/*
 * Adds a nullable ICCID column of up to 128 characters to ExtraSimOtoOrder, and Down drops it.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209221607)]
    public class M202209221607_AddICCIDColumnToExtraSimOtoOrderTable : Migration
    {
        public override void Down()
        {
            Delete.Column("ICCID").FromTable("ExtraSimOtoOrder");
        }

        public override void Up()
        {
            Alter.Table("ExtraSimOtoOrder").AddColumn("ICCID").AsString(128).Nullable();
        }
    }
}
