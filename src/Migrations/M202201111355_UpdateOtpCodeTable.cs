/*
 * Renames PhoneNumberConfirmation to OTPCode and extends it. It adds an indexed Email column and a
 * Type column, and alters PhoneNumber to be nullable, length 64 and indexed. It also adds password
 * reset token and expiration columns to Client. Down undoes each of these steps.
 */
namespace TorroRex.Entities.Migrations
{
    using FluentMigrator;
    using TorroRex.Entities.Database.Schema.Enums;
    using TorroRex.Entities.Database.Schema.Table;
    using TorroRex.Entities.Migrations.Helpers;

    [Migration(202201111355)]
    public class M202201111355_UpdateOTPCodeTable : BaseMigration
    {
        public override void Up()
        {
            // The rename must come first, because every later statement in Up refers to the table
            // by its new OTPCode name.
            Rename
                .Table(Table.PhoneNumberConfirmation)
                .To(Table.OTPCode);

            Alter.Table(Table.OTPCode)
                .AddColumn(OTPCode.Email)
                .AsString()
                .Nullable()
                .Indexed();

            // Every existing row came from the renamed table, so each is given the
            // PhoneNumberConfirmation type. The NotNullable Type column needs this value on rows
            // that are already there.
            Alter.Table(Table.OTPCode)
                .AddColumn(OTPCode.Type)
                .AsByte()
                .NotNullable()
                .SetExistingRowsTo((int)EnumOTPCodeType.PhoneNumberConfirmation);

            // Indexed here creates the index that Down deletes as IX_OTPCode_PhoneNumber. Down
            // then sets the column back to max length and NotNullable.
            Alter.Column(OTPCode.PhoneNumber)
                .OnTable(Table.OTPCode)
                .AsString(64)
                .Nullable()
                .Indexed();

            // Both reset columns are Nullable, so existing clients simply have no token or
            // expiration.
            Alter.Table(Table.Client)
                .AddColumn(Client.PasswordResetToken)
                .AsString()
                .Nullable();

            Alter.Table(Table.Client)
                .AddColumn(Client.PasswordResetTokenExpiration)
                .AsDateTime()
                .Nullable();
                
        }

        public override void Down()
        {
            // The rename runs first, so the steps after it address the table by its old name. The
            // indexes Up created keep their names and go before their columns.
            Rename
                .Table(Table.OTPCode)
                .To(Table.PhoneNumberConfirmation);

            Delete.Index("IX_OTPCode_Email").OnTable(Table.PhoneNumberConfirmation);
            Delete.Index("IX_OTPCode_PhoneNumber").OnTable(Table.PhoneNumberConfirmation);

            Delete.Column(OTPCode.Email).FromTable(Table.PhoneNumberConfirmation);

            Delete.Column(OTPCode.Type).FromTable(Table.PhoneNumberConfirmation);

            Alter.Column(OTPCode.PhoneNumber)
                .OnTable(Table.PhoneNumberConfirmation)
                .AsString(int.MaxValue)
                .NotNullable();

            Delete.Column(Client.PasswordResetToken).FromTable(Table.Client);

            Delete.Column(Client.PasswordResetTokenExpiration).FromTable(Table.Client);
        }
    }
}
