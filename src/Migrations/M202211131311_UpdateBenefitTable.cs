/*
 * Adds a nullable ShareUrl string column to the Benefit table and deletes it on rollback.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202211131311)]
    public class M202211131311_UpdateBenefitTable : Migration
    {
        public override void Up()
        {
            // Nullable lets existing benefits stay valid without a share link.
            Alter.Table("Benefit")
                .AddColumn("ShareUrl")
                .AsString()
                .Nullable();
        }

        public override void Down()
        {
            Delete.Column("ShareUrl")
                .FromTable("Benefit");
        }
    }
}
