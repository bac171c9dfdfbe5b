/*
 * Creates the NumberCategoryMapping table, which maps a byte category to a display name, a price
 * and an active flag. Every column is required. Down drops the table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;


namespace TorroRex.Entities.Migrations
{
    [Migration(202112070922, TransactionBehavior.None)]
    public class M202112070922_AddNumberCategoryMappings : Migration
    {
        public override void Up()
        {
            Create.Table("NumberCategoryMapping")
                .WithIdColumn()
                .WithColumn("Category").AsByte().NotNullable()
                .WithColumn("DisplayName").AsString(255).NotNullable()
                .WithColumn("Price").AsDecimal(18,5).NotNullable()
                .WithColumn("IsActive").AsBoolean().NotNullable();
        }

        public override void Down()
        {
            Delete.Table("NumberCategoryMapping");
        }
    }
}
