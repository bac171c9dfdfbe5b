/*
 * Creates the ServiceType table with the same audit columns that Commitment uses, plus a type id,
 * English and Arabic names, and a numeric category. Down drops the whole table.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209271653)]
    public class M202209271653_AddTableForServiceType : Migration
    {
        public override void Up()
        {
            Create.Table("ServiceType")
                .WithIdColumn()
                .WithAddedByColumn("User", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("User", "Id")
                .WithModifiedDateColumn()
                .WithColumn("TypeId").AsString(2048).NotNullable()
                .WithColumn("NameEN").AsString(2048).NotNullable()
                .WithColumn("NameAR").AsString(2048).NotNullable()
                .WithColumn("ServiceCategory").AsInt32().NotNullable();
        }

        public override void Down()
        {
            Delete.Table("ServiceType");
        }
    }
}
