/*
 * Adds four single-column indexes to the AdjustEvent table, on ClientId, EventToken, PhoneNumber
 * and OtoOrderId, and drops them again on rollback. FluentMigrator picks Up or Down by comparing
 * the version in the Migration attribute with the versions already applied.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202307311556)]
    public class M202307311556_EditAdjustEventTable : BaseMigration
    {
        public override void Up()
        {
            Create.Index("IDX_AdjustEvent_ClientId").OnTable("AdjustEvent").OnColumn("ClientId");
            Create.Index("IDX_AdjustEvent_EventToken").OnTable("AdjustEvent").OnColumn("EventToken");
            Create.Index("IDX_AdjustEvent_PhoneNumber").OnTable("AdjustEvent").OnColumn("PhoneNumber");
            Create.Index("IDX_AdjustEvent_OtoOrderId").OnTable("AdjustEvent").OnColumn("OtoOrderId");
        }

        public override void Down()
        {
            // Each index is removed by the name Up gave it, so a renamed index in Up needs the
            // same change here.
            Delete.Index("IDX_AdjustEvent_ClientId").OnTable("AdjustEvent");
            Delete.Index("IDX_AdjustEvent_EventToken").OnTable("AdjustEvent");
            Delete.Index("IDX_AdjustEvent_PhoneNumber").OnTable("AdjustEvent");
            Delete.Index("IDX_AdjustEvent_OtoOrderId").OnTable("AdjustEvent");
        }
    }
}
