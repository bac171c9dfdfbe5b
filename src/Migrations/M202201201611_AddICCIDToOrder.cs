/*
 * Adds a nullable ICCID text column of up to 128 characters to OtoOrder, so existing orders hold
 * NULL there. Down removes the column and its values.
 */
using FluentMigrator;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202201201611)]
    public class M202201201611_AddICCIDToOrder : Migration
    {
        public override void Up()
        {
            Alter.Table("OtoOrder")
                .AddColumn("ICCID")
                .AsString(128)
                .Nullable()
                ;
        }
        public override void Down()
        {
            Delete.Column("ICCID").FromTable("OtoOrder");
        }
    }
}
