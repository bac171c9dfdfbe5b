/*
 * Ties RoamingTariff and SecondaryPlan to the Operator and Country tables. Up adds nullable
 * integer OperatorId columns to both tables and a CountryId to SecondaryPlan, and makes
 * RoamingTariff's OperatorAR and OperatorEN nullable strings of up to 255 characters. It then
 * creates three cascading foreign keys on the new columns. Down drops the keys before the columns
 * they use, but leaves OperatorAR and OperatorEN nullable.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202209050820)]
    public class M202209050820_AddOperationIdAndCountryIdToRoamingTarrifAndSecondaryPlan : Migration
    {
        public override void Up()
        {
            // The new columns are nullable, so existing rows can stay unlinked and still satisfy
            // the foreign keys created below.
            Alter.Table("RoamingTariff")
                .AddColumn("OperatorId")
                .AsInt32()
                .Nullable()
                .AlterColumn("OperatorAR")
                .AsString(255)
                .Nullable()
                .AlterColumn("OperatorEN")
                .AsString(255)
                .Nullable();

            Alter.Table("SecondaryPlan")
                .AddColumn("OperatorId")
                .AsInt32()
                .Nullable()
                .AddColumn("CountryId")
                .AsInt32()
                .Nullable();

            // Cascade on delete and update means removing an Operator row also deletes the roaming
            // tariffs and secondary plans that point to it.
            Create.ForeignKey("FK_RoamingTariff_operator")
                .FromTable("RoamingTariff")
                .ForeignColumn("OperatorId")
                .ToTable("Operator")
                .PrimaryColumn("Id")
                .OnDeleteOrUpdate(System.Data.Rule.Cascade);

            Create.ForeignKey("FK_SecondaryPlan_operator")
                .FromTable("SecondaryPlan")
                .ForeignColumn("OperatorId")
                .ToTable("Operator")
                .PrimaryColumn("Id")
                .OnDeleteOrUpdate(System.Data.Rule.Cascade);

            // Deleting a Country row likewise cascades to its secondary plans, just as it does to
            // roaming tariffs through the earlier key.
            Create.ForeignKey("FK_SecondaryPlan_Country")
                .FromTable("SecondaryPlan")
                .ForeignColumn("CountryId")
                .ToTable("Country")
                .PrimaryColumn("Id")
                .OnDeleteOrUpdate(System.Data.Rule.Cascade);
        }

        public override void Down()
        {
            // All three keys are dropped first, because a column still referenced by a constraint
            // cannot be removed.
            Delete.ForeignKey("FK_RoamingTariff_operator").OnTable("RoamingTariff");
            Delete.ForeignKey("FK_SecondaryPlan_operator").OnTable("SecondaryPlan");
            Delete.ForeignKey("FK_SecondaryPlan_Country").OnTable("SecondaryPlan");
            Delete.Column("OperatorId").FromTable("RoamingTariff");
            Delete.Column("OperatorId").FromTable("SecondaryPlan");
            Delete.Column("CountryId").FromTable("SecondaryPlan");
        }
    }
}
