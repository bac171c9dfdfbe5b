/*
 * Adds a required IsFree flag to Commitment and fills existing rows with false, then rebuilds
 * CommitmentGridView from CommitmentSql.CommitmentPlanGridViewSql; rollback drops only the column.
 */
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202301091716)]
    public class M202301091716_UpdateCommitmentTable : Migration
    {
        public override void Up()
        {
            //Add Commitment IsFree
            Alter.Table("Commitment")
                .AddColumn("IsFree").AsBoolean().NotNullable().WithDefaultValue(false).SetExistingRowsTo(false);

            //Re-create Commitment Plan Grid View
            Execute.Sql(SqlViewHelper.RecreateView("CommitmentGridView",
                CommitmentSql.CommitmentPlanGridViewSql));
        }

        public override void Down()
        {
            Delete.Column("IsFree")
                .FromTable("Commitment");
        }

    }
}
