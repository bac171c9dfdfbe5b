using System;
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202111091331)]
    public class M202111091331_AddGuid : BaseMigration
    {
        public override void Up()
        {
            // Guid.NewGuid() is evaluated once here, so every existing Client row receives the
            // same Guid value.
            Alter.Table("Client")
                .AddColumn("Guid").AsGuid().NotNullable().SetExistingRowsTo(Guid.NewGuid());

            // A separate call also gives all existing User rows one shared value, distinct from
            // the Client value.
            Alter.Table("User")
                .AddColumn("Guid").AsGuid().NotNullable().SetExistingRowsTo(Guid.NewGuid());

        }

        public override void Down()
        {
            Delete.Column("Guid").FromTable("Client");
            Delete.Column("Guid").FromTable("User");
        }
    }
}
