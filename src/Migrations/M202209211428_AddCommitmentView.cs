/*
 * Builds CommitmentGridView from the shared commitment SQL text by way of the view helper.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209211428)]
    public class M202209211428_AddCommitmentView : Migration
    {
        public override void Up()
        {
            Execute.Sql(SqlViewHelper.RecreateView("CommitmentGridView", CommitmentSql.CommitmentPlanGridViewSql));
        }

        /// <summary>
        /// Down is empty, so a rollback past this version leaves the view in place.
        /// </summary>
        public override void Down()
        {
        }
    }
}
