/*
 * Adds a non-nullable byte Status column to FAQ and makes the four question and answer columns
 * non-nullable, asking FluentMigrator to set existing rows to 1 and empty strings so the
 * constraints can hold. Only after the columns change is FAQView rebuilt from
 * FAQSql.FAQGridViewSql, so the view is built against the final table shape. Down drops Status,
 * makes those columns nullable again and drops the view.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202202151147)]
    public class M202202151147_AddStatusToFAQ : BaseMigration
    {
        public override void Up()
        {
            // Existing rows get Status 1 so the NOT NULL column can be added to a table that
            // already has data.
            Alter.Table("FAQ").AddColumn("Status").AsByte().NotNullable().SetExistingRowsTo(1);

            Alter.Table("FAQ").AlterColumn("QuestionEN").AsString(500).NotNullable().SetExistingRowsTo("");
            Alter.Table("FAQ").AlterColumn("QuestionAR").AsString(500).NotNullable().SetExistingRowsTo("");

            Alter.Table("FAQ").AlterColumn("AnswerEN").AsString(int.MaxValue).NotNullable().SetExistingRowsTo("");
            Alter.Table("FAQ").AlterColumn("AnswerAR").AsString(int.MaxValue).NotNullable().SetExistingRowsTo("");

            // This step comes last; run before the column changes, the view would be built against
            // the old table.
            Execute.Sql(SqlViewHelper.RecreateView("FAQView", FAQSql.FAQGridViewSql));
        }

        public override void Down()
        {
            Delete.Column("Status").FromTable("FAQ");

            Alter.Table("FAQ").AlterColumn("QuestionEN").AsString(500).Nullable();
            Alter.Table("FAQ").AlterColumn("QuestionAR").AsString(500).Nullable();

            Alter.Table("FAQ").AlterColumn("AnswerAR").AsString(int.MaxValue).Nullable();
            Alter.Table("FAQ").AlterColumn("AnswerEN").AsString(int.MaxValue).Nullable();

            Execute.Sql(SqlViewHelper.DropView("FAQView"));
        }
    }
}
