/*
 * Creates the ValueAddedServices table with audit columns for who added and last modified each row
 * and when, optional Arabic and English information text, and a required service type; rollback
 * deletes the table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202304271155)]
    public class M202304271155_ValueAddedServiceTable : Migration
    {
        public override void Up()
        {
            Create.Table("ValueAddedServices")
                .WithIdColumn()
                .WithAddedByColumn("User", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("User", "Id")
                .WithModifiedDateColumn()
                .WithColumn("InformationAr").AsMaxString().Nullable()
                .WithColumn("InformationEn").AsMaxString().Nullable()
                .WithColumn("ServiceType").AsByte().NotNullable();
                
        }
        public override void Down()
        {
            Delete.Table("ValueAddedServices");
        }
    }
}
