/*
 * Creates ChangePaymentTypeHistory, recording a phone number with its old and new offering IDs
 * plus an added date, and deletes the table on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202308211550)]
    public class M202308211550_AddTableForChangePaymentType: Migration
    {
        public override void Up()
        {
            // NewOfferingId is the only nullable column, so a row can hold an old offering without
            // a new one.
            Create.Table("ChangePaymentTypeHistory")
                .WithIdColumn()
                .WithAddedDateColumn()
                .WithColumn("PhoneNumber").AsString().NotNullable()
                .WithColumn("OldOfferingId").AsString().NotNullable()
                .WithColumn("NewOfferingId").AsString().Nullable();
        }

        public override void Down()
        {
            Delete.Table("ChangePaymentTypeHistory");
        }
    }
}
