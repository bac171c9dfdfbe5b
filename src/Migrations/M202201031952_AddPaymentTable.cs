/*
 * Creates the Payment table, linked to Client by a foreign key on ClientId, and indexes its
 * OrderId and ClientId columns. Down removes the table again. The class derives from
 * BaseMigration, and builds its Id column and its modified-by and modified-date columns through
 * extension methods.
 */
namespace TorroRex.Entities.Migrations
{
    using FluentMigrator;
    using TorroRex.Entities.Database.Schema.Table;
    using TorroRex.Entities.Migrations.Extensions;
    using TorroRex.Entities.Migrations.Helpers;

    [Migration(202201031952)]
    public class M202201031952_AddPaymentTable : BaseMigration
    {
        public override void Up()
        {
            Create.Table(Table.Payment)
                .WithIdColumn()
                .WithColumn(Payment.ClientId)
                .AsInt32()
                .ForeignKey(Table.Client, Base.Id)
                .WithColumn(Payment.CreatedDate)
                .AsDateTime()
                .NotNullable()
                .WithModifiedByColumn(Table.Client, Base.Id)
                .WithModifiedDateColumn()
                .WithColumn(Payment.Title)
                .AsString(512)
                .Nullable()
                .WithColumn(Payment.Status)
                .AsByte()
                .NotNullable()
                .WithColumn(Payment.Amount)
                .AsDecimal()
                .NotNullable()
                .WithColumn(Payment.OrderId)
                .AsString(512)
                .NotNullable();

            // Both indexes are created without Unique, so several payments may share an OrderId or
            // a ClientId.
            Create.Index("IDX_Payment_OrderId")
                .OnTable(Table.Payment)
                .OnColumn(Payment.OrderId);

            Create.Index("IDX_Payment_ClientId")
                .OnTable(Table.Payment)
                .OnColumn(Payment.ClientId);
        }

        public override void Down()
        {
            // Dropping the table also drops its two indexes and its foreign keys, so Down needs no
            // separate deletes.
            Delete.Table(Table.Payment);
        }
    }
}
