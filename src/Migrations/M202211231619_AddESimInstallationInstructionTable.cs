/*
 * Creates the ESimInstallationInstruction table holding a required DeviceType byte and required
 * TextEN and TextAR text, plus audit columns that the helpers are given the User table and Id
 * column for; rollback drops the table.
 */
using FluentMigrator;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202211231619)]
    public class M202211231619_AddESimInstallationInstructionTable : Migration
    {
        public override void Up()
        {
            // Column names come from the model's properties through nameof, so renaming a property
            // changes the column created here.
            Create.Table(nameof(ESimInstallationInstruction))
                .WithIdColumn()
                .WithAddedByColumn("User", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("User", "Id")
                .WithModifiedDateColumn()
                .WithColumn(nameof(ESimInstallationInstruction.DeviceType))
                .AsByte()
                .NotNullable()
                .WithColumn(nameof(ESimInstallationInstruction.TextEN))
                .AsMaxString()
                .NotNullable()
                .WithColumn(nameof(ESimInstallationInstruction.TextAR))
                .AsMaxString()
                .NotNullable();
        }

        public override void Down()
        {
            Delete.Table("ESimInstallationInstruction");
        }
    }
}
