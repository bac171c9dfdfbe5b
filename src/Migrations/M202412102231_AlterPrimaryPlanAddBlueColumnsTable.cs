/*
 * Adds the IsBlue and AllowedJuniorCount columns to PrimaryPlan, and on rollback removes them,
 * checking existence first so that either step still runs when a column is already present or
 * already gone.
 */
using FluentMigrator;
using FluentMigrator.Expressions;
using FluentMigrator.Infrastructure;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations;

[Migration(202412102231)]
public class M202412102231_AlterPrimaryPlanAddBlueColumnsTable : Migration
{
    public override void Up()
    {
        // Skips the add when the column already exists, which would otherwise make the ALTER fail.
        if (!Schema.Table("PrimaryPlan").Column("IsBlue").Exists())
        {
            Alter.Table("PrimaryPlan")
            .AddColumn("IsBlue").AsBoolean().NotNullable().WithDefaultValue(false);
        }

        // The default of 0 fills existing rows so the non-nullable column can be added to a
        // populated table.
        if (!Schema.Table("PrimaryPlan").Column("AllowedJuniorCount").Exists())
        {
            Alter.Table("PrimaryPlan")
           .AddColumn("AllowedJuniorCount").AsInt32().NotNullable().WithDefaultValue(0);
        }
    }

    public override void Down()
    {
        // Each delete is guarded separately, so rollback still removes whichever column is present
        // if the other is missing.
        if (Schema.Table("PrimaryPlan").Column("IsBlue").Exists())
        {
            Delete.Column("IsBlue").FromTable("PrimaryPlan");
        } 
        
        if (Schema.Table("PrimaryPlan").Column("AllowedJuniorCount").Exists())
        {
            Delete.Column("AllowedJuniorCount").FromTable("PrimaryPlan");
        }
    }
}
