/*
 * Creates two logging tables. SystemLogEntry holds device, user and request columns, and
 * ErrorLogEntry repeats those columns and adds exception details. Down drops both tables, and
 * since neither table references the other, the order of the deletes does not matter.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202111261730)]
    public class M202111261730_AddSystemLogEntryAndErrorLogEntryTables : BaseMigration
    {
        public override void Up()
        {
            // Device and UserName use the library's default string size, RequestUrl is required
            // and capped at 2048 characters, and RequestParameters takes max-length text.
            Create.Table("SystemLogEntry")
                .WithIdColumn()
                .WithAddedByColumn("SystemLogEntry", "Id")
                .WithAddedDateColumn()
                .WithColumn("Device").AsString().Nullable()
                .WithColumn("UserName").AsString().Nullable()
                .WithColumn("RequestUrl").AsString(2048).NotNullable()
                .WithColumn("RequestParameters").AsMaxString().Nullable();

            Create.Table("ErrorLogEntry")
                .WithIdColumn()
                .WithAddedByColumn("ErrorLogEntry", "Id")
                .WithAddedDateColumn()
                .WithColumn("Device").AsString().Nullable()
                .WithColumn("UserName").AsString().Nullable()
                .WithColumn("RequestUrl").AsString(2048).NotNullable()
                .WithColumn("RequestParameters").AsMaxString().Nullable()
                .WithColumn("KSAExceptionCode").AsInt32().Nullable()
                .WithColumn("KSAExceptionType").AsString(128).Nullable()
                .WithColumn("ExceptionType").AsInt16().NotNullable()
                .WithColumn("ExceptionMessage").AsString()
                .WithColumn("StackTrace").AsMaxString().Nullable();
        }
        public override void Down()
        {
            Delete.Table("SystemLogEntry");
            Delete.Table("ErrorLogEntry");
        }
    }
}
