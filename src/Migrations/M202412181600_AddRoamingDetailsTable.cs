/*
 * Creates a standalone RoamingDetails table of paired Arabic and English text fields, and drops it
 * on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202412181600)]
    public class M202412181600_AddRoamingDetailsTable : Migration
    {
        public override void Up()
        {
            // WithIdColumn comes from the project's migration extensions. The text columns that
            // follow are all nullable and sized int.MaxValue.
            base.Create.Table("RoamingDetails")
                .WithIdColumn()  
                .WithColumn("RoamingTipsAR").AsString(int.MaxValue).Nullable()
                .WithColumn("RoamingTipsEN").AsString(int.MaxValue).Nullable()
                .WithColumn("TermsAndConditionsEN").AsString(int.MaxValue).Nullable()
                .WithColumn("TermsAndConditionsAR").AsString(int.MaxValue).Nullable()
                .WithColumn("AutoPaymentAR").AsString(int.MaxValue).Nullable()
                .WithColumn("AutoPaymentEN").AsString(int.MaxValue).Nullable();
        }
        public override void Down()
        {
            // Dropping the table also discards every row stored in it.
            base.Delete.Table("RoamingDetails");
        }
    }
}
