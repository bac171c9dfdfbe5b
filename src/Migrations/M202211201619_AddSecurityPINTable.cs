/*
 * Creates the SecurityPIN table, storing per row an optional client link, a PIN string, its last
 * two digits, a retry counter, a lock flag and the time of the last lock; rollback drops the
 * table. Audit columns come from the project's extension helpers, here given the Client table.
 */
using FluentMigrator;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202211201619)]
    public class M202211201619_AddSecurityPINTable : Migration
    {
        public override void Up()
        {
            // ClientId is nullable with a foreign key to Client.Id, so a PIN row may exist without
            // a client; RetryCount and IsLocked take 0 and false when an insert omits them.
            Create.Table(nameof(SecurityPIN))
                .WithIdColumn()
                .WithAddedByColumn("Client", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("Client", "Id")
                .WithModifiedDateColumn()
                .WithColumn("ClientId")
                .AsInt32()
                .Nullable()
                .ForeignKey(nameof(Client), nameof(Client.Id))
                .WithColumn(nameof(SecurityPIN.PIN))
                .AsMaxString()
                .NotNullable()
                .WithColumn(nameof(SecurityPIN.LastTwoDigits))
                .AsString()
                .NotNullable()
                .WithColumn(nameof(SecurityPIN.RetryCount))
                .AsInt16()
                .WithDefaultValue(0)
                .NotNullable()
                .WithColumn(nameof(SecurityPIN.IsLocked))
                .AsBoolean()
                .WithDefaultValue(false)
                .NotNullable()
                .WithColumn(nameof(SecurityPIN.LastLockDate))
                .AsDateTime()
                .Nullable();
        }

        public override void Down()
        {
            Delete.Table(nameof(SecurityPIN));
        }
    }
}
