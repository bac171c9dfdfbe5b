/*
 * Changes the Store table's Longitude and Latitude columns to non-null strings of at most 64
 * characters; rollback sets both to decimal.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202211101420)]
    public class M202211101420_AlterStoreModel : Migration
    {
        public override void Up()
        {
            // Each column is changed in its own Alter.Table expression, and both keep their NOT
            // NULL rule in either direction.
            Alter.Table("Store")
                .AlterColumn("Longitude")
                .AsString(64)
                .NotNullable();
            Alter.Table("Store")
                .AlterColumn("Latitude")
                .AsString(64)
                .NotNullable();
        }

        public override void Down()
        {
            Alter.Table("Store")
                .AlterColumn("Longitude")
                .AsDecimal()
                .NotNullable();
            Alter.Table("Store")
                .AlterColumn("Latitude")
                .AsDecimal()
                .NotNullable();
        }
    }
}
