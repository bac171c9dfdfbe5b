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
            // SystemMethods.NewGuid is evaluated by the database for each row, so every existing
            // Client row receives its own Guid value.
            Alter.Table("Client")
                .AddColumn("Guid").AsGuid().NotNullable().SetExistingRowsTo(SystemMethods.NewGuid);

            // Existing User rows likewise each receive their own value.
            Alter.Table("User")
                .AddColumn("Guid").AsGuid().NotNullable().SetExistingRowsTo(SystemMethods.NewGuid);

        }

        public override void Down()
        {
            Delete.Column("Guid").FromTable("Client");
            Delete.Column("Guid").FromTable("User");
        }
    }
}
