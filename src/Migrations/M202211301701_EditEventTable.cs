/*
 * Adds a nullable PhoneNumber string column to AdjustEvent and removes it on rollback.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202211301701)]
    public class M202211301701_EditEventTable : BaseMigration
    {
        public override void Up()
        {
            Alter.Table("AdjustEvent")
                .AddColumn("PhoneNumber")
                .AsString()
                .Nullable();
        }

        public override void Down()
        {
            Delete.Column("PhoneNumber")
                .FromTable("AdjustEvent");
        }
    }
}
