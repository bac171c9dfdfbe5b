/*
 * Narrows Client's PhoneNumber and Email to nullable 64-character strings, then adds non-unique
 * indexes for lookups on Client, SessionToken and OtoOrder. Down drops all eight indexes but
 * leaves the column changes in place.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203241232)]
    public class M202203241232_AddMissingIndexes : Migration
    {
        public override void Up()
        {
            // The columns are altered before they are indexed because SQL Server won't alter a
            // column that an index depends on; any stored value longer than 64 characters makes
            // the alter fail.
            Alter.Column("PhoneNumber").OnTable("Client").AsString(64).Nullable();
            Alter.Column("Email").OnTable("Client").AsString(64).Nullable();
            // No Unique() is set, so duplicate phone numbers and emails are still allowed.
            Create.Index("IX_Client_PhoneNumber").OnTable("Client").OnColumn("PhoneNumber");
            Create.Index("IX_Client_Email").OnTable("Client").OnColumn("Email");

            // With ClientId as the leading column, this index serves filters on ClientId alone or
            // on ClientId with TokenType, but not on TokenType alone, which
            // IX_SessionToken_TokenType covers.
            Create.Index("IX_SessionToken_ClientTokenType").OnTable("SessionToken")
                .OnColumn("ClientId").Ascending()
                .OnColumn("TokenType").Ascending();
            Create.Index("IX_SessionToken_UserTokenType").OnTable("SessionToken")
                .OnColumn("UserId").Ascending()
                .OnColumn("TokenType").Ascending();
            Create.Index("IX_SessionToken_TokenType").OnTable("SessionToken")
                .OnColumn("TokenType").Ascending();

            Create.Index("IX_OtoOrder_OtoOrderId").OnTable("OtoOrder").OnColumn("OtoOrderId");
            Create.Index("IX_OtoOrder_ClientIdPaymentStatus").OnTable("OtoOrder")
                .OnColumn("ClientId").Ascending()
                .OnColumn("PaymentStatus").Ascending();
            Create.Index("IX_OtoOrder_ClientIdType").OnTable("OtoOrder")
                .OnColumn("ClientId").Ascending()
                .OnColumn("Type").Ascending();
        }

        public override void Down()
        {
            Delete.Index("IX_Client_PhoneNumber").OnTable("Client");
            Delete.Index("IX_Client_Email").OnTable("Client");

            Delete.Index("IX_SessionToken_ClientTokenType").OnTable("SessionToken");
            Delete.Index("IX_SessionToken_UserTokenType").OnTable("SessionToken");
            Delete.Index("IX_SessionToken_TokenType").OnTable("SessionToken");

            Delete.Index("IX_OtoOrder_OtoOrderId").OnTable("OtoOrder");
            Delete.Index("IX_OtoOrder_ClientIdPaymentStatus").OnTable("OtoOrder");
            Delete.Index("IX_OtoOrder_ClientIdType").OnTable("OtoOrder");
        }
    }
}
