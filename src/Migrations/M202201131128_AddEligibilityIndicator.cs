/*
 * Adds a NotNullable IsEligible flag to Client and sets every existing client to false, so the
 * column can be added to a table that already has rows. Down drops the column.
 */
namespace TorroRex.Entities.Migrations
{
    using FluentMigrator;
    using TorroRex.Entities.Database.Schema.Table;

    [Migration(202201131128)]
    public class M202201131128_AddEligibilityIndicator : Migration
    {
        public override void Up()
        {
            Alter.Table(Table.Client)
                .AddColumn(Client.IsEligible).AsBoolean().NotNullable().SetExistingRowsTo(false);
        }

        public override void Down()
        {
            Delete.Column(Client.IsEligible).FromTable(Table.Client);
        }
    }
}
