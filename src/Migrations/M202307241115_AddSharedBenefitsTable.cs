/*
 * Creates the SharedBenefits table, keyed by an offering id of up to 20 characters, with audit
 * columns from shared extensions and benefit amounts per row; Down drops it.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202307241115, TransactionBehavior.None)]
    public class M202307241115_AddSharedBenefitsTable : Migration
    {
        public override void Up()
        {
            // IsDeleted defaults to false, so inserts that omit it create live rows. Data and
            // SocialMedia are doubles, while SMS and LocalMinutes are whole numbers.
            Create.Table("SharedBenefits")
                .WithIdColumn()
                .WithAddedByColumn("User", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("User", "Id")
                .WithModifiedDateColumn()
                .WithColumn("OfferingId").AsString(20).NotNullable()
                .WithColumn("IsDeleted").AsBoolean().NotNullable().WithDefaultValue(false)
                .WithColumn("Data").AsDouble().NotNullable()
                .WithColumn("SocialMedia").AsDouble().NotNullable()
                .WithColumn("SMS").AsInt32().NotNullable()
                .WithColumn("LocalMinutes").AsInt32().NotNullable();
        }

        public override void Down()
        {
            Delete.Table("SharedBenefits");
        }
    }
}
