/*
 * Extends ExtraSimOtoOrder with audit columns from the project's extension helpers, given the User
 * table and its Id column, and with a non-null ActivationStatus byte starting at 0.
 */
using FluentMigrator;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202210231137)]
    public class M202210231137_UpdateExtraSimOtoOrderTable : Migration
    {
        public override void Up()
        {
            // nameof ties the table name to the ExtraSimOtoOrder model class, so renaming the
            // class changes the table this targets.
            Alter.Table(nameof(ExtraSimOtoOrder))
                .WithAddedByColumn("User", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("User", "Id")
                .WithModifiedDateColumn()
                .AddColumn("ActivationStatus")
                .AsByte()
                .NotNullable()
                .WithDefaultValue(0);
        }

        public override void Down()
        {
            Delete.Column("ActivationStatus")
                .FromTable("ExtraSimOtoOrder");
        }
    }
}
