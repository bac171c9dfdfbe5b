/*
 * Changes Client's NationalityId and BorderId into nullable string columns that keep the same
 * names.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;


namespace TorroRex.Entities.Migrations
{
    [Migration(202112101403, TransactionBehavior.None)]
    public class M202112101403_ClientIdsToString : BaseMigration
    {
        public override void Up()
        {
            // The columns are dropped and added again instead of changed in place, so any values
            // stored in them are lost. Down is empty, so reverting does not bring the old columns
            // back.
            Delete.Column("NationalityId").FromTable("Client");
            Delete.Column("BorderId").FromTable("Client");
            
            Alter.Table("Client")
                .AddColumn("NationalityId").AsString().Nullable()
                .AddColumn("BorderId").AsString().Nullable();
        }

        public override void Down()
        {
        }
    }
}
