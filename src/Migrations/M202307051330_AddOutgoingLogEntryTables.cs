/*
 * Creates the OutgoingLogEntry table for records of outgoing calls, and deletes it again on
 * rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202307051330)]
    public class M202307051330_AddOutgoingLogEntryTables : Migration
    {
        public override void Up()
        {

            // Only RequestUrl is required. Every other added column is nullable, so a row can be
            // written before a response, third-party name or failure state is known.
            Create
                .Table("OutgoingLogEntry")
                    .WithIdColumn()

                    .WithAddedDateColumn()

                    .WithColumn("RequestUrl").AsString(2048).NotNullable()
                    .WithColumn("EndPoint").AsString(2048).Nullable()
                    .WithColumn("Request").AsMaxString().Nullable()
                    .WithColumn("Response").AsMaxString().Nullable()
                    .WithColumn("ThirdParty").AsString(2048).Nullable()
                    .WithColumn("IsFail").AsBoolean().Nullable();
        }

        public override void Down()
        {
            Delete.Table("OutgoingLogEntry");
        }
    }
}
