/*
 * Adds a nullable 16-bit integer Eligibility column to Client, so every existing client starts
 * with null there. Down is empty and keeps the column.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202207271739)]
    public class M202207271739_AddEligibilityToClient : Migration
    {
        public override void Up()
        {
            Alter.Table("Client")
                .AddColumn("Eligibility")
                .AsInt16()
                .Nullable();
        }

        public override void Down()
        {
            //DO NOTHING
        }
    }
}
