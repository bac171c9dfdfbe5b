/*
 * Creates a SimCardInfo table pairing each ICCID with its PUK; both are required strings of the
 * provider's default length, and Down drops the table along with its rows.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202307271350, TransactionBehavior.None)]
    public class M202307271350_AddTableForEnSimCardInfo : Migration
    {
        public override void Up()
        {
            Create.Table("SimCardInfo")
                .WithIdColumn()
                .WithColumn("ICCID").AsString().NotNullable()
                .WithColumn("PUK").AsString().NotNullable();
        }

        public override void Down()
        {
            Delete.Table("SimCardInfo");
        }
    }
}
