/*
 * Replaces the PortedNumber table with an Operator lookup table and a PortInRequest table tied to
 * Client, and Down swaps them back. Up creates Operator, drops PortedNumber, then creates
 * PortInRequest, while Down undoes the same three steps.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202202181129)]
    public class M202202181129_AddPortingOperatorTable : Migration
    {
        public override void Up()
        {
            Create.Table("Operator")
                .WithIdColumn()
                .WithColumn("HuaweiId").AsInt32().NotNullable()
                .WithColumn("NameEN").AsString(255).NotNullable()
                .WithColumn("NameAR").AsString(255).NotNullable();


            // Dropping the table discards its rows, and Down recreates it empty.
            Delete.Table("PortedNumber");


            // Only ClientId carries a foreign key, while CurrentOperatorId is a plain integer with
            // no constraint to Operator.
            Create.Table("PortInRequest")
             .WithIdColumn()
             .WithColumn("ClientId").AsInt32().NotNullable().ForeignKey("Client", "Id")
             .WithColumn("MSISDN").AsString(64).NotNullable()
             .WithColumn("CurrentOperatorId").AsInt32().NotNullable()
             .WithColumn("RequestedAt").AsDateTime2().NotNullable()
             .WithColumn("Status").AsByte().NotNullable();
        }

        public override void Down()
        {

            Delete.Table("Operator");

            // This restores the old shape, where the operator is stored as text and MSISDN may be
            // null.
            Create.Table("PortedNumber")
                .WithIdColumn()
                .WithColumn("ClientId").AsInt32().NotNullable().ForeignKey("Client", "Id")
                .WithColumn("CurrentOperator").AsString(64).NotNullable()
                .WithColumn("MSISDN").AsString(64).Nullable()
                .WithColumn("CreatedDate").AsDateTime2().NotNullable()
                .WithColumn("Status").AsByte().NotNullable();


            Delete.Table("PortInRequest");
        }
    }
}
