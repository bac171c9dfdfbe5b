/*
 * Adds ascending indexes to several tables: single-column ones and three composite ones over two
 * columns each. Rollback drops every index by name. Down must therefore use exactly the names
 * given in Up. An index whose name is not found on its table fails the rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202311211431)]
    public class M202311211431_AddMissingIndexes : Migration
    {
        public override void Up()
        {
            // The $ prefix has no effect on these names because they hold no placeholders, and
            // Ascending matches the usual default order.
            Create.Index($"IX_SecondaryLine_PrimaryClientId")
                    .OnTable("SecondaryLine")
                    .OnColumn("PrimaryClientId").Ascending();

            // This index is built on SecondaryClientId, not on PrimaryClientId like the index
            // above.
            Create.Index($"IX_SecondaryLine_SecondaryClientId")
                .OnTable("SecondaryLine")
                .OnColumn("SecondaryClientId").Ascending();
            
            Create.Index($"IX_SematiToken_TransactionId")
                .OnTable("SematiToken")
                .OnColumn("TransactionId").Ascending();
            
            // Column order matters in a composite index. This one serves lookups on PersonalId
            // alone or on PersonalId with TransactionId, but not on TransactionId alone.
            Create.Index($"IX_ActivationTokenProcess_PersonalId_Transaction")
                .OnTable("ActivationTokenProcess")
                .OnColumn("PersonalId").Ascending()
                .OnColumn("TransactionId").Ascending();
            
            Create.Index($"IX_ActivationTokenProcess_OrderId")
                .OnTable("ActivationTokenProcess")
                .OnColumn("OrderId").Ascending();
            
            // With Name first and ClientId second, a query such as Name = 'x' AND ClientId = 5 can
            // seek straight to matching rows. A query filtering only on ClientId cannot use this
            // index.
            Create.Index($"IX_ClientAddress_Name_Id")
                .OnTable("ClientAddress")
                .OnColumn("Name").Ascending()
                .OnColumn("ClientId").Ascending();
            
            Create.Index($"IX_Commitment_PlanId")
                .OnTable("Commitment")
                .OnColumn("PlanId").Ascending();
            
            // This composite index covers MSISDN then OfferingId. Down drops it by this same name.
            Create.Index($"IX_CurrentClientPlan_MSISDN_PlanId")
                .OnTable("CurrentClientPlan")
                .OnColumn("MSISDN").Ascending()
                .OnColumn("OfferingId").Ascending();
            
            Create.Index($"IX_CurrentClientPlan_MSISDN")
                .OnTable("CurrentClientPlan")
                .OnColumn("MSISDN").Ascending();
            
            Create.Index($"IX_ExtraSimOtoOrder_OrderId")
                .OnTable("ExtraSimOtoOrder")
                .OnColumn("OtoOrderId").Ascending();
        }
        public override void Down()
        {
            // The indexes are independent of each other, so the order in which Down drops them has
            // no effect on the result.
            Delete.Index("IX_SecondaryLine_PrimaryClientId").OnTable("SecondaryLine");
            Delete.Index("IX_SecondaryLine_SecondaryClientId").OnTable("SecondaryLine");
            Delete.Index("IX_SematiToken_TransactionId").OnTable("SematiToken");
            Delete.Index("IX_ActivationTokenProcess_PersonalId_Transaction").OnTable("ActivationTokenProcess");
            Delete.Index("IX_ActivationTokenProcess_OrderId").OnTable("ActivationTokenProcess");
            Delete.Index("IX_ClientAddress_Name_Id").OnTable("ClientAddress");
            Delete.Index("IX_Commitment_PlanId").OnTable("Commitment");
            Delete.Index("IX_CurrentClientPlan_MSISDN_PlanId").OnTable("CurrentClientPlan");
            Delete.Index("IX_CurrentClientPlan_MSISDN").OnTable("CurrentClientPlan");
            Delete.Index("IX_ExtraSimOtoOrder_OrderId").OnTable("ExtraSimOtoOrder");
        }
    }
}
