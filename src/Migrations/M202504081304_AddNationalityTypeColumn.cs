/*
 * Adds a nullable byte NationalityType column to Client at version 202504081304, and Down removes
 * it.
 */
using System;
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
namespace TorroRex.Entities.Migrations
{
    [Migration(202504081304)]
    public class M202504081304_AddNationalityTypeColumn :Migration
    {
        public override void Up()
        {
            // Nullable, so existing Client rows need no value.
            Alter.Table("Client")
                .AddColumn("NationalityType").AsByte().Nullable();
               
        }

        public override void Down()
        {
            Delete.Column("NationalityType").FromTable("Client");
        }
    }
}
