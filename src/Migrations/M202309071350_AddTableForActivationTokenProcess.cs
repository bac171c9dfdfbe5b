/*
 * Creates the ActivationTokenProcess table on migrate and drops it on rollback. FluentMigrator
 * applies migrations in ascending order of the number in the Migration attribute, so this table
 * exists before migration 202309121350 alters it.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202309071350)]
    public class M202309071350_AddTableForActivationTokenProcess : Migration
    {
        public override void Up()
        {
            // Besides the columns from the helper extensions, only SematiStatus, TransactionId and
            // ActionType are required here. Every other column accepts null, so an insert needs
            // just those three values.
            Create.Table("ActivationTokenProcess")
                .WithIdColumn()
                .WithAddedDateColumn()
                .WithModifiedDateColumn()
                .WithColumn("CallBackDate").AsDateTime().Nullable()
                .WithColumn("SematiToken").AsString().Nullable()
                .WithColumn("SematiStatus").AsString().NotNullable()
                .WithColumn("SematiStatusCode").AsByte().Nullable()
                .WithColumn("TransactionId").AsString().NotNullable()
                .WithColumn("PersonalId").AsString().Nullable()
                .WithColumn("Random").AsString().Nullable()
                .WithColumn("ServiceName").AsString().Nullable()
                .WithColumn("OrderId").AsInt32().Nullable()
                .WithColumn("ICCIDS").AsString().Nullable()
                .WithColumn("ActivationStatus").AsByte().Nullable()
                .WithColumn("ActionType").AsByte().NotNullable()
                .WithColumn("ActivationErrorCode").AsString().Nullable()
                .WithColumn("ClientId").AsInt32().Nullable()
                .WithColumn("MSISDN").AsString().Nullable()
                .WithColumn("IsExpired").AsBoolean().Nullable();

        }

        public override void Down()
        {
            Delete.Table("ActivationTokenProcess");
        }
    }
}
