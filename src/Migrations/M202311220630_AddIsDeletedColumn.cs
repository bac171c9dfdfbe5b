/*
 * Adds an IsDeleted boolean to ClientAddress, SecondaryLine and SessionToken. Each new column
 * defaults to false and is set to false on existing rows. Rollback drops the three columns again.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202311220630)]
    public class M202311220630_AddIsDeletedColumn : Migration
    {
        public override void Up()
        {
            // All three tables get the same column definition. The Alter statements do not depend
            // on one another, so their order has no effect.
            Alter.Table("ClientAddress")
                .AddColumn("IsDeleted")
                .AsBoolean()
                .WithDefaultValue(false)
                .SetExistingRowsTo(false);

            Alter.Table("SecondaryLine")
                .AddColumn("IsDeleted")
                .AsBoolean()
                .WithDefaultValue(false)
                .SetExistingRowsTo(false);

            Alter.Table("SessionToken")
                .AddColumn("IsDeleted")
                .AsBoolean()
                .WithDefaultValue(false)
                .SetExistingRowsTo(false);
        }
        /// <summary>
        /// Down removes the same three columns, discarding any values stored in them.
        /// </summary>
        public override void Down()
        {
            Delete.Column("IsDeleted").FromTable("ClientAddress");
            Delete.Column("IsDeleted").FromTable("SecondaryLine");
            Delete.Column("IsDeleted").FromTable("SessionToken");
        }
    }
}
