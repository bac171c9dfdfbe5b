/*
 * Creates the AbsherTokenProcess table when FluentMigrator applies version 202503091145, and drops
 * it when that version is rolled back. Up and Down are exact inverses, so a rollback leaves no
 * trace of the table.
 */
using System;
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202503091145)]
    public class M202503091145_CreateAbsherTokenProcessTable : Migration
    {
        public override void Up()
        {
            // ClientId and OrderId are nullable integers with no foreign key, so a row can be
            // stored before a client or order exists. MSISDN, PersonId, PersonType, ServiceName,
            // both status strings, AbsherVerficationStatus and both dates must be given on every
            // insert.
            Create.Table("AbsherTokenProcess")
             .WithIdColumn()
            .WithColumn("ClientId").AsInt32().Nullable()
            .WithColumn("MSISDN").AsString(255).NotNullable()
            .WithColumn("PersonId").AsString(255).NotNullable()
            .WithColumn("PersonType").AsInt32().NotNullable()            
            .WithColumn("ServiceName").AsString(255).NotNullable()
            .WithColumn("OrderId").AsInt32().Nullable()
            .WithColumn("AbsherToken").AsString(255).Nullable()
            .WithColumn("TransactionId").AsString(255).Nullable()
            .WithColumn("BorderId").AsString(255).Nullable()
            .WithColumn("AbsherDeepLink").AsString(255).Nullable()
            .WithColumn("CheckStatusDate").AsDateTime().Nullable()
            .WithColumn("ErrorCode").AsString(255).Nullable()
            .WithColumn("VerificatoinStatus").AsString(255).NotNullable()
            .WithColumn("RequestStatus").AsString(255).NotNullable()
            .WithColumn("AbsherVerficationStatus").AsInt32().NotNullable()
            .WithColumn("AddedDate").AsDateTime().NotNullable()
            .WithColumn("ModifiedDate").AsDateTime().NotNullable();


        }

        public override void Down()
        {
            // Dropping the table discards every stored row along with it.
            Delete.Table("AbsherTokenProcess");


        }
    }
}
