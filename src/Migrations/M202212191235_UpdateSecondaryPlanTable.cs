/*
 * Adds router-related columns to SecondaryPlan on upgrade and drops the same four columns on
 * rollback.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202212191235, TransactionBehavior.None)]
    public class M202212191235_UpdateSecondaryPlanTable : Migration
    {
        public override void Up()
        {
            Alter.Table("SecondaryPlan")
                .AddColumn("WithRouter").AsBoolean().NotNullable().WithDefaultValue(false)
                .AddColumn("RouterImageId").AsInt32().Nullable()
                .AddColumn("RouterImageUrl").AsString().Nullable()
                .AddColumn("RouterSpecification").AsString().Nullable();
        }

        public override void Down()
        {
            Delete.Column("WithRouter").FromTable("SecondaryPlan");
            Delete.Column("RouterImageId").FromTable("SecondaryPlan");
            Delete.Column("RouterImageUrl").FromTable("SecondaryPlan");
            Delete.Column("RouterSpecification").FromTable("SecondaryPlan");
        }
    }
}
