/*
 * Adds a fourth address line and Arabic and English name columns to ClientAddress, and indexes
 * ClientId. Down removes all four changes.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202112011725, TransactionBehavior.None)]
    public class M202112011725_UpdateClientAddress : Migration
    {
        public override void Up()
        {
            // All three columns are nullable so rows already in the table need no values.
            Alter.Table("ClientAddress")
                .AddColumn("AddressLine4").AsString(128).Nullable()
                .AddColumn("NameAR").AsString(200).Nullable()
                .AddColumn("NameEN").AsString(200).Nullable();

            // With this index, fetching every address of one client reads only that client's rows
            // instead of scanning the table.
            Create.Index("IDX_ClientAddress_ClientId")
                .OnTable("ClientAddress")
                .OnColumn("ClientId");
        }

        public override void Down()
        {
            Delete.Column("AddressLine4").FromTable("ClientAddress");
            Delete.Column("NameAR").FromTable("ClientAddress");
            Delete.Column("NameEN").FromTable("ClientAddress");
            Delete.Index("IDX_ClientAddress_ClientId").OnTable("ClientAddress");
        }
    }
}
