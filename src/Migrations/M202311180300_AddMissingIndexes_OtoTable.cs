/*
 * Adds two single-column indexes on OtoOrder, one on Type and one on MSISDN, and drops both on
 * rollback.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    /// <summary>
    /// The runner applies migrations in ascending order of this number and records it once applied,
    /// so it must stay unique.
    /// </summary>
    [Migration(202311180300)]
    public class M202311180300_AddMissingIndexes_OtoTable : Migration
    {
        public override void Up()
        {
            Create.Index("IX_OtoOrder_Type")
                .OnTable("OtoOrder")
                .OnColumn("Type");
            Create.Index("IX_OtoOrder_MSISDN")
                .OnTable("OtoOrder")
                .OnColumn("MSISDN");
        }
        public override void Down()
        {
            Delete.Index("IX_OtoOrder_Type").OnTable("OtoOrder");
            Delete.Index("IX_OtoOrder_MSISDN").OnTable("OtoOrder");
        }
    }
}
