/*
 * Adds a required IsDeleted flag to Country with a default of false and drops it in Down; there is
 * no SetExistingRowsTo call, so existing rows depend on the column default.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202303201134)]
    public class M202303201134_UpdateCountryEntity : Migration
    {
        public override void Up()
        {
            Alter.Table("Country")
                .AddColumn("IsDeleted")
                .AsBoolean()
                .NotNullable()
                .WithDefaultValue(false);
        }

        public override void Down()
        {
            Delete.Column("IsDeleted")
                .FromTable("Country");
        }
    }
}
