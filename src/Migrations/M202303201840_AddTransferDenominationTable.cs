/*
 * Creates the TransferDenomination lookup table and seeds it with the amounts 5, 10, 15 and 20;
 * Down drops the table along with the seeded rows.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202303201840)]
    public class M202303201840_AddTransferDenominationTable : Migration
    {
        public override void Up()
        {
            Create.Table("TransferDenomination")
                .WithIdColumn()
                .WithColumn("Denomination")
                    .AsDecimal()
                    .NotNullable();

            // Integer literals are written into the decimal Denomination column, so each seeded
            // row holds a whole amount. Each Insert runs after Create.Table above.
            Insert.IntoTable("TransferDenomination")
                .Row(new { Denomination = 5 });

            Insert.IntoTable("TransferDenomination")
                .Row(new { Denomination = 10 });

            Insert.IntoTable("TransferDenomination")
                .Row(new { Denomination = 15 });

            Insert.IntoTable("TransferDenomination")
                .Row(new { Denomination = 20 });
        }

        public override void Down()
        {
            Delete.Table("TransferDenomination");
        }
    }
}
