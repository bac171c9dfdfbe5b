/*
 * Creates two tables. CallScreen is tied to a Client through ClientId. CallScreenDetails holds
 * blocked numbers with optional time and day fields, each row optionally linked to a CallScreen
 * row. Up creates each table before the foreign key that points at it, so the referenced table
 * exists when the key is added.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202312031000)]
    public class M202312031000_AddCallScreenTable : Migration
    {
        public override void Up()
        {
            // Price, ClientId and Msisdn are required. IsSubscribed and IsAutoRenew default to
            // true, so an insert that omits them stores true. Type, OfferId and both country names
            // may be null.
            Create.Table("CallScreen")
                .WithIdColumn().Indexed().WithModifiedByColumn("User", "Id").WithModifiedDateColumn().WithAddedByColumn("User", "Id").WithAddedDateColumn()
                .WithColumn("Price").AsDecimal().NotNullable()
                .WithColumn("Type").AsByte().Nullable()
                .WithColumn("IsSubscribed").AsBoolean().NotNullable().WithDefaultValue(true)
                .WithColumn("ClientId").AsInt32().NotNullable().Indexed()
                .WithColumn("Msisdn").AsString().NotNullable()
                .WithColumn("OfferId").AsString().Nullable()
                .WithColumn("CountryNameEn").AsString().Nullable()
                .WithColumn("CountryNameAr").AsString().Nullable()
                .WithColumn("IsAutoRenew").AsBoolean().NotNullable().WithDefaultValue(true);
            Create.ForeignKey("FK_CallScreen_Client")
                .FromTable("CallScreen").ForeignColumn("ClientId")
                .ToTable("Client").PrimaryColumn("Id");

            // CallScreenId is nullable, so a detail row may exist without any CallScreen.
            // IsDeleted is also nullable but defaults to false when omitted. StartTime and EndTime
            // are time-of-day columns with no date part.
            Create.Table("CallScreenDetails")
                .WithIdColumn().Indexed()
                .WithColumn("BlockedNumber").AsString().NotNullable().Indexed()
                .WithColumn("CountryCode").AsString().Nullable()
                .WithColumn("StartTime").AsTime().Nullable()
                .WithColumn("EndTime").AsTime().Nullable()
                .WithColumn("IsDeleted").AsBoolean().Nullable().WithDefaultValue(false)
                .WithModifiedByColumn("User", "Id").WithModifiedDateColumn().WithAddedByColumn("User", "Id").WithAddedDateColumn()
                .WithColumn("BlockedDays").AsString().Nullable()
                .WithColumn("CallScreenId").AsInt32().Nullable().Indexed();
            // No delete rule is set here. So a non-null CallScreenId must match an existing
            // CallScreen.Id, and the database default rule applies when a referenced CallScreen
            // row is deleted.
            Create.ForeignKey("FK_CallScreenDetails_CallScreen")
                .FromTable("CallScreenDetails").ForeignColumn("CallScreenId")
                .ToTable("CallScreen").PrimaryColumn("Id");
        }
        /// <summary>
        /// Reverses both tables and their foreign keys; CallScreenDetails references CallScreen, so
        /// the foreign keys are dropped before the tables.
        /// </summary>
        public override void Down()
        {
            Delete.ForeignKey("FK_CallScreen_Client").OnTable("CallScreen");
            Delete.ForeignKey("FK_CallScreenDetails_CallScreen").OnTable("CallScreenDetails");
            Delete.Table("CallScreen");
            Delete.Table("CallScreenDetails");
        }
    }
}
