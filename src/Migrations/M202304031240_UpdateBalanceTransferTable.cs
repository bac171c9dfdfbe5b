using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    /// <summary>
    /// The attribute number, not the file name, sets the order in which FluentMigrator applies this
    /// migration.
    /// </summary>
    [Migration(202304031240)]
    public class M202304031240_UpdateBalanceTransferTable : Migration
    {
        public override void Up()
        {
            Alter.Table("BalanceTransfer")
                .AlterColumn("TransfereeId")
                .AsInt32()
                .Nullable();
        }
        /// <summary>
        /// Down restores the column to non-nullable, keeping it and its data on rollback.
        /// </summary>
        public override void Down()
        {
            Alter.Table("BalanceTransfer").AlterColumn("TransfereeId").AsInt32().NotNullable();
        }
    }
}
