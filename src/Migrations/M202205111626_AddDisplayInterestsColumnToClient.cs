/*
 * Adds the Boolean AreInterestsSelected column to Client and writes false into every existing row.
 * Down drops the column.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202205111626)]
    public class M202205111626_AddDisplayInterestsColumnToClient : Migration
    {
        public override void Up()
        {
            // No WithDefaultValue is given here, so only SetExistingRowsTo supplies a value, and
            // only for rows already present.
            Alter.Table("Client")
                .AddColumn("AreInterestsSelected")
                .AsBoolean()
                .SetExistingRowsTo(false);
        }

        public override void Down()
        {
            Delete.Column("AreInterestsSelected").FromTable("Client");
        }
    }
}
