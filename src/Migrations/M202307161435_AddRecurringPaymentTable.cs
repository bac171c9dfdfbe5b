/*
 * Creates the RecurringPayment table, where each row ties a client to a scheduled payment with an
 * amount, schedule dates, status and trial counter. Rollback drops the table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202307161435)]
    public class M202307161435_AddRecurringPaymentTable : Migration
    {
        public override void Up()
        {
            // The Client and Payment tables must already exist, because ClientId and
            // LastTransactionPaymentId are created as foreign keys to their Id columns. The
            // added-by and modified-by columns are also given Client and Id.
            // LastTransactionPaymentId is the only nullable key, so a row needs no linked Payment.
            Create
                .Table("RecurringPayment")
                    .WithIdColumn()

                    .WithAddedDateColumn()
                    .WithAddedByColumn("Client", "Id")

                    .WithModifiedDateColumn()
                    .WithModifiedByColumn("Client", "Id")

                    .WithColumn("RegistrationId").AsString().NotNullable()
                    .WithColumn("ClientId").AsInt32().NotNullable().ForeignKey("Client", "Id")
                    .WithColumn("Msisdn").AsString().NotNullable()
                    .WithColumn("Amount").AsDecimal().NotNullable()
                    .WithColumn("EntityType").AsByte().NotNullable()
                    .WithColumn("Name").AsString().NotNullable()
                    .WithColumn("AccountType").AsString().NotNullable()
                    .WithColumn("IsEnabled").AsBoolean().NotNullable()
                    .WithColumn("IsDeleted").AsBoolean().NotNullable()
                    .WithColumn("MonthlyDate").AsDateTime().NotNullable()
                    .WithColumn("StartDate").AsDateTime().Nullable()
                    .WithColumn("EndDate").AsDateTime().Nullable()
                    .WithColumn("Status").AsByte().NotNullable()
                    .WithColumn("LastTransactionPaymentId").AsInt32().Nullable().ForeignKey("Payment", "Id")
                    .WithColumn("RemainingTrialCount").AsInt16().NotNullable();
        }

        public override void Down()
        {
            // Dropping the table also removes the foreign keys it holds to Client and Payment.
            Delete.Table("RecurringPayment");
        }
    }
}
