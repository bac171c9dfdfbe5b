/*
 * Adds a non-null IsJuniorPlan flag to PrimaryPlan and removes it on rollback. The false default
 * is what lets a non-null column be added while rows already exist, because those rows are filled
 * with false.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202412122231)]
    public class M202412122231_AlterPrimaryPlanAddIsHuniorPlanColumnsTable : Migration
    {
        public override void Up()
        {


            Alter.Table("PrimaryPlan")
                .AddColumn("IsJuniorPlan").AsBoolean().NotNullable().WithDefaultValue(false);
                ;
        }
        public override void Down()
        {
            Delete.Column("IsJuniorPlan").FromTable("PrimaryPlan");
        }
    }
}
