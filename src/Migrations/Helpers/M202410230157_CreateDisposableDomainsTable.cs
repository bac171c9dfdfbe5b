using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations.Helpers
{
    [Migration(202410230157)]
    public class M202410230157_CreateDisposableDomainsTable : Migration
    {
        public override void Up()
        {
            // Create the DisposableDomains table
            Create.Table("DisposableDomain")
                .WithIdColumn()
                .WithColumn("Domain").AsString(255).NotNullable().Unique();

            // Create an index on the Domain field
            Create.Index("IX_DisposableDomains_Domain")
                .OnTable("DisposableDomain")
                .OnColumn("Domain").Ascending()
                .WithOptions().NonClustered();
                
        }

        public override void Down()
        {
            // Drop the index and table when rolling back
            Delete.Index("IX_DisposableDomains_Domain").OnTable("DisposableDomain");
            // The index is dropped first because it belongs to the table.
            Delete.Table("DisposableDomain");
        }
    }
}
