/*
 * Creates SharedBenefitsHistory, whose rows record an offering id, a phone number, an optional
 * nickname, a shared amount and a small-integer type. A foreign key on ClientId ties each row to a
 * Client.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202307311115, TransactionBehavior.None)]
    public class M202307311115_SharedBenefitsHistoryTable : Migration
    {
        public override void Up()
        {
            Create.Table("SharedBenefitsHistory")
                .WithIdColumn()
                .WithAddedDateColumn()
                .WithColumn("OfferingId").AsString(20).NotNullable()
                .WithColumn("PhoneNumber").AsString(20).NotNullable()
                .WithColumn("NickName").AsString(20).Nullable()
                .WithColumn("ClientId").AsInt32().NotNullable()
                .WithColumn("SharedCount").AsDouble().NotNullable()
                .WithColumn("Type").AsInt16().NotNullable();

            // Once this constraint exists, inserting a history row whose ClientId has no matching
            // Client.Id fails.
            Create.ForeignKey("FK_SharedBenefitsHistory_Client")
                .FromTable("SharedBenefitsHistory")
                .ForeignColumn("ClientId")
                .ToTable("Client")
                .PrimaryColumn("Id");
        }

        public override void Down()
        {
            // The constraint is removed by name before the table that holds it is dropped.
            Delete.ForeignKey("FK_SharedBenefitsHistory_Client").OnTable("SharedBenefitsHistory");
            Delete.Table("SharedBenefitsHistory");
        }
    }
}
