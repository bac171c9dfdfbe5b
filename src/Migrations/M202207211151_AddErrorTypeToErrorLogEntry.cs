/*
 * Adds a nullable 16-bit integer ErrorType column to ErrorLogEntry, so existing log rows hold null
 * there. Down leaves the column in place.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202207211151)]
    public class M202207211151_AddErrorTypeToErrorLogEntry : Migration
    {
        public override void Up()
        {
            Alter.Table("ErrorLogEntry")
                .AddColumn("ErrorType").AsInt16().Nullable();
        }

        public override void Down()
        {
            //DO NOTHING
        }
    }
}
