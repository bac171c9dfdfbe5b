/*
 * Adds a nullable string column ServerIP to the EContract table on upgrade and drops it on
 * rollback, without wrapping the steps in a transaction.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202212051702, TransactionBehavior.None)]
    public class M202212051702_EditEContractTable : Helpers.BaseMigration
    {
        public override void Up()
        {
            // Tables
            Alter.Table("EContract")
                    .AddColumn("ServerIP").AsString().Nullable();
        }

        public override void Down()
        {
            Delete.Column("ServerIP").FromTable("EContract");
        }
    }
}
