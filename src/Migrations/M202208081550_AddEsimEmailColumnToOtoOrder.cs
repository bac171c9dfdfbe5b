/*
 * Adds a nullable ESimEmail column of up to 100 characters to OtoOrder. Existing orders hold null
 * there, and Down leaves the column.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202208081550)]
    public class M202208081550_AddEsimEmailColumnToOtoOrder : Migration
    {
        public override void Up()
        {
            Alter.Table("OtoOrder")
                .AddColumn("ESimEmail")
                .AsString(100)
                .Nullable();
        }

        public override void Down()
        {
        }
    }
}
