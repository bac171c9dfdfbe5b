/*
 * Creates the initial schema, the User, UserClaim, Client and SessionToken tables, with
 * FluentMigrator's fluent builder and the project's column helpers. The number in the Migration
 * attribute fixes its place, and FluentMigrator applies migrations in ascending version order. The
 * tables are built in dependency order: User comes first because UserClaim and SessionToken point
 * foreign keys at it, and Client comes before SessionToken for the same reason.
 */
using FluentMigrator;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations.Helpers
{
    [Migration(201901231233)]
    public class M201901231233_FirstMigration : BaseMigration
    {
        public override void Up()
        {
            // Column names come from nameof on the model properties. Renaming a property therefore
            // changes the column name only for databases created afterwards, and databases that
            // already ran this migration keep the old name. The audit helpers here receive User
            // and Id, the very table being built.
            Create.Table("User")
                .WithIdColumn()
                .WithModifiedByColumn("User", "Id")
                .WithModifiedDateColumn()
                .WithAddedByColumn("User", "Id")
                .WithAddedDateColumn()
                .WithColumn(nameof(User.FirstName)).AsMaxString().Nullable()
                .WithColumn(nameof(User.LastName)).AsMaxString().Nullable()
                .WithColumn(nameof(User.Status)).AsInt32().NotNullable()
                .WithColumn(nameof(User.PhoneNumber)).AsMaxString().NotNullable()
                .WithColumn(nameof(User.Email)).AsMaxString().Nullable()
                .WithColumn(nameof(User.PasswordResetToken)).AsMaxString().Nullable()
                .WithColumn(nameof(User.PasswordResetTokenExpiration)).AsDateTime().Nullable()
                
                .WithColumn(nameof(User.EmailConfirmed)).AsBoolean().Nullable()
                .WithColumn(nameof(User.Password)).AsMaxString().Nullable()
                .WithColumn(nameof(User.IsApiUser)).AsBoolean().NotNullable();

            // UserId is required and must match an existing User Id, which the foreign key
            // enforces.
            Create.Table("UserClaim")
                .WithIdColumn()
                .WithModifiedByColumn("User", "Id")
                .WithModifiedDateColumn()
                .WithAddedByColumn("User", "Id")
                .WithAddedDateColumn()
                .WithColumn(nameof(UserClaim.UserId)).AsInt32().NotNullable()
                    .ForeignKey("User", "Id")
                .WithColumn(nameof(UserClaim.Value)).AsMaxString().Nullable()
                .WithColumn(nameof(UserClaim.ClaimType)).AsInt32().NotNullable();

            // Unlike User, Client gets no audit helper columns. Email and PhoneNumber are capped
            // at 128 and 64 characters instead of the max length used on User, and IsActive
            // becomes true when an insert omits it.
            Create.Table("Client")
                .WithIdColumn()
                .WithColumn(nameof(Client.FirstName)).AsMaxString().Nullable()
                .WithColumn(nameof(Client.LastName)).AsMaxString().Nullable()
                .WithColumn(nameof(Client.NationalityId)).AsInt32().Nullable()
                .WithColumn(nameof(Client.BorderId)).AsInt32().Nullable()                
                .WithColumn(nameof(Client.Email)).AsString(128).NotNullable()
                .WithColumn(nameof(Client.PhoneNumber)).AsString(64).NotNullable()
                .WithColumn(nameof(Client.BirthDate)).AsDateTime().Nullable()
                .WithColumn(nameof(Client.Gender)).AsInt32().Nullable()
                .WithColumn(nameof(Client.RegistrationDate)).AsDateTime().NotNullable()
                .WithColumn(nameof(Client.Password)).AsMaxString().NotNullable()
                .WithColumn(nameof(Client.IsActive)).AsBoolean().NotNullable()
                .WithDefaultValue(true);


            // A token can belong to a User, a Client or neither, because both links are nullable
            // and each foreign key is checked only when set. PhoneNumber uses AsString with no
            // length, so it takes FluentMigrator's default string size.
            Create.Table("SessionToken")
                .WithIdColumn()
                .WithColumn(nameof(SessionToken.PhoneNumber)).AsString().Nullable()
                .WithColumn(nameof(SessionToken.HuaweiNotificationToken)).AsString().Nullable()
                .WithColumn(nameof(SessionToken.Token)).AsMaxString().NotNullable()
                .WithColumn(nameof(SessionToken.Started)).AsDateTime().NotNullable()
                .WithColumn(nameof(SessionToken.Expires)).AsDateTime().NotNullable()
                .WithColumn(nameof(SessionToken.TokenType)).AsInt32().NotNullable()
                .WithColumn(nameof(SessionToken.NotificationToken)).AsMaxString().Nullable()
                .WithColumn(nameof(SessionToken.UserId)).AsInt32().Nullable()
                    .ForeignKey("User", "Id")
                .WithColumn(nameof(SessionToken.ClientId)).AsInt32().Nullable()
                    .ForeignKey("Client", "Id");
                

            
        }

        public override void Down()
        {
            
        }
    }
}
