/*
 * Extends the Client schema. Up adds a nullable customer id column to Client and creates the
 * ClientMsisdn and ClientAddress tables, each linked to Client through a ClientId foreign key. It
 * indexes ClientMsisdn by phone number and rebuilds the BenefitRedeemedDetails view from
 * BenefitSql through SqlViewHelper. Down reverses the schema steps and drops the view.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202111261701)]
    public class M202111261701_AddMsisdnTableAndAlterClient : BaseMigration
    {
        public override void Up()
        {
            Alter.Table("Client")
                .AddColumn("HuaweiCustomerId").AsString(64).Nullable();

            // SubscriberStatus is stored as a single byte, so its values must fit in 0–255.
            Create.Table("ClientMsisdn")
                .WithIdColumn()
                .WithAddedByColumn("Client", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("Client", "Id")
                .WithModifiedDateColumn()
                .WithColumn("ClientId").AsInt32().NotNullable()
                .WithColumn("SubscriberStatus").AsByte().NotNullable()
                .WithColumn("PhoneNumber").AsString(64).NotNullable();

            // Only ClientId and IsDefault are required, so an address row may leave every location
            // and contact field null.
            Create.Table("ClientAddress")
                .WithIdColumn()
                .WithColumn("HuaweiId").AsString(64).Nullable()
                .WithColumn("ClientId").AsInt32().NotNullable()
                .WithColumn("IsDefault").AsBoolean().NotNullable()
                .WithColumn("AddressType").AsByte().Nullable()
                .WithColumn("Province").AsString(128).Nullable()
                .WithColumn("City").AsString(128).Nullable()
                .WithColumn("Street").AsString(128).Nullable()
                .WithColumn("PostCode").AsString(16).Nullable()
                .WithColumn("PhoneNumber1").AsString(60).Nullable()
                .WithColumn("PhoneNumber2").AsString(60).Nullable()
                .WithColumn("Email1").AsString(128).Nullable()
                .WithColumn("Email2").AsString(128).Nullable()
                .WithColumn("SmsNumber").AsString(20).Nullable();

            // There is no Unique() call, so several ClientMsisdn rows may share one phone number;
            // the index only speeds lookups by it.
            Create.Index("IDX_ClientMsisdn_PhoneNumber")
                .OnTable("ClientMsisdn")
                .OnColumn("PhoneNumber");

            // No delete rule is set on either foreign key, so the database default applies when a
            // Client row that is still referenced is removed.
            Create.ForeignKey("FK_ClientMsisdn_Client")
                .FromTable("ClientMsisdn")
                .ForeignColumn("ClientId")
                .ToTable("Client")
                .PrimaryColumn("Id");

            Create.ForeignKey("FK_ClientAddress_Client")
                .FromTable("ClientAddress")
                .ForeignColumn("ClientId")
                .ToTable("Client")
                .PrimaryColumn("Id");

            Execute.Sql(SqlViewHelper.RecreateView(nameof(BenefitRedeemedDetails), BenefitSql.RedeemedBenefitDetailsSql));
        }
        public override void Down()
        {
            Delete.Column("HuaweiCustomerId").FromTable("Client");
            // The index and both foreign keys are removed before the tables are deleted, so each
            // of these Delete steps still finds its table.
            Delete.Index("IDX_ClientMsisdn_PhoneNumber").OnTable("ClientMsisdn");
            Delete.ForeignKey("FK_ClientMsisdn_Client").OnTable("ClientMsisdn");
            Delete.ForeignKey("FK_ClientAddress_Client").OnTable("ClientAddress");
            Delete.Table("ClientMsisdn");
            Delete.Table("ClientAddress");

            Execute.Sql(SqlViewHelper.DropView(nameof(BenefitRedeemedDetails)));
        }
    }
}
