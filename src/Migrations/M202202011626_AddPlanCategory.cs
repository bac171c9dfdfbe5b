/*
 * Creates PlanCategory and a join table PlanCategoryTag that pairs categories with PlanTag rows,
 * then rebuilds PlanCategoryTagView. In the same step it removes the FK_SecondaryPlan_MeasureUnit
 * key from SecondaryPlan. Down undoes these steps in reverse order: view, keys, index, tables, and
 * finally the restored SecondaryPlan key.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;
using System.Data;


namespace TorroRex.Entities.Migrations
{
    [Migration(202202011626)]
    public class M202202011626_AddPlanCategory : Migration
    {
        public override void Up()
        {
            Create.Table("PlanCategory")
                .WithIdColumn()
                .WithColumn("NameEN").AsString(300).NotNullable()
                 .WithColumn("NameAR").AsString(300).NotNullable();

            Create.Table("PlanCategoryTag")
                .WithIdColumn()
                .WithColumn("CategoryId").AsInt32().Nullable()
                 .WithColumn("TagId").AsInt32().Nullable();

            // With cascade rules, deleting or re-keying a category or a tag also deletes or
            // updates its PlanCategoryTag rows. Nothing in the table prevents the same category
            // and tag pair from being stored twice.
            Create.ForeignKey("FK_PlanCategory_PlanCategoryTag").FromTable("PlanCategoryTag").ForeignColumn("CategoryId")
                .ToTable("PlanCategory").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.Cascade);

            Create.ForeignKey("FK_PlanTag_PlanCategoryTag").FromTable("PlanCategoryTag").ForeignColumn("TagId")
                 .ToTable("PlanTag").PrimaryColumn("Id").OnDeleteOrUpdate(Rule.Cascade);

            // The composite index leads with CategoryId, so it serves lookups by category and by
            // category plus tag, but not by tag alone.
            Create.Index("IX_PlanCategoryTag").OnTable("PlanCategoryTag")
                .OnColumn("CategoryId").Ascending()
                .OnColumn("TagId").Ascending();

            // This runs only after the tables and keys above exist.
            Execute.Sql(SqlViewHelper.RecreateView("PlanCategoryTagView",
                PlanCategoryTagSql.PlanCategoryTagGridViewSql));

            Delete.ForeignKey("FK_SecondaryPlan_MeasureUnit").OnTable("SecondaryPlan");
        }

        public override void Down()
        {
            // The view is dropped first, before the tables that Up created ahead of it.
            Execute.Sql(SqlViewHelper.DropView("PlanCategoryTagView"));

            Delete.ForeignKey("FK_PlanCategory_PlanCategoryTag").OnTable("PlanCategoryTag");
            Delete.ForeignKey("FK_PlanTag_PlanCategoryTag").OnTable("PlanCategoryTag");

            Delete.Index("IX_PlanCategoryTag").OnTable("PlanCategoryTag");
            Delete.Table("PlanCategoryTag");
            Delete.Table("PlanCategory");

            // The key is recreated without a delete or update rule.
            Create.ForeignKey("FK_SecondaryPlan_MeasureUnit").FromTable("SecondaryPlan").ForeignColumn("MeasureUnitId")
                 .ToTable("MeasureUnit").PrimaryColumn("Id");
        }
    }
}
