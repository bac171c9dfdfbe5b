/*
 * Adds a required IsDeleted flag to Product; WithDefaultValue covers rows inserted later, while
 * SetExistingRowsTo sets the flag on every product already stored.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203231722)]
    public class M202203231722_AddSoftDeleteToProducts : Migration
    {
        public override void Up()
        {
            Alter
                .Table("Product")
                .AddColumn("IsDeleted")
                .AsBoolean()
                .NotNullable()
                .WithDefaultValue(false)
                .SetExistingRowsTo(true);
        }

        public override void Down()
        {
            Delete.Column("IsDeleted").FromTable("Product");
        }
    }
}
