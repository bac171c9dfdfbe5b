/*
 * Widens three Payment status columns from 10 to 255 characters while keeping them nullable, and
 * Down narrows them back.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202202231613)]
    public class M202202231613_UpdatePaymentStatusColumns : Migration
    {
        public override void Up()
        {
            Alter.Table("Payment")
                .AlterColumn("RequestStatus").AsString(255).Nullable()
                .AlterColumn("TransactionStatus").AsString(255).Nullable()
                .AlterColumn("TransactionMessage").AsString(255).Nullable(); ;
        }

        public override void Down()
        {
            // Narrowing back to 10 characters expects every stored value in these three columns to
            // be at most 10 characters long.
            Alter.Table("Payment")
                .AlterColumn("RequestStatus").AsString(10).Nullable()
                .AlterColumn("TransactionStatus").AsString(10).Nullable()
                .AlterColumn("TransactionMessage").AsString(10).Nullable(); ;
        }
    }
}
