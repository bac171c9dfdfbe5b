/*
 * Adds an index on the MSISDN column of CurrentClientPlan, and removes it by the same name on
 * rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202307311656)]
    public class M202307311656_EditCLientsIndexTable : BaseMigration
    {
        public override void Up()
        {
            Create.Index("IDX_CurrentClientPlan_MSISDN").OnTable("CurrentClientPlan").OnColumn("MSISDN");
        }

        public override void Down()
        {
            Delete.Index("IDX_CurrentClientPlan_MSISDN").OnTable("CurrentClientPlan");
        }
    }
}
