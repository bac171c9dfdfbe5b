/*
 * Adds ValidityPeriodTextAR and ValidityPeriodTextEN to PrimaryPlan, each a nullable string of up
 * to 255 characters. Existing plans hold null in both, and Down keeps the columns.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202208141512)]
    public class M202208141512_AddValidityPeriodTextinPrimaryPlan : Migration
    {
        public override void Up()
        {
            Alter.Table("PrimaryPlan")
                .AddColumn("ValidityPeriodTextAR")
                .AsString(255).Nullable()
                .AddColumn("ValidityPeriodTextEN")
                .AsString(255).Nullable();
        }

        public override void Down()
        {
            //DO NOTHING
        }
    }
}
