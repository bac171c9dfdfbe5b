/*
 * Links RoamingTariff rows to Country. Up adds a nullable integer CountryId and the foreign key
 * FK_RoamingTariff_Country to Country.Id, and Down removes both.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202208181509)]
    public class M202208181509_AddFKInTableRoamingTariffToCountryTable : Migration
    {
        public override void Up()
        {
            Alter.Table("RoamingTariff")
                .AddColumn("CountryId")
                .AsInt32()
                .Nullable();

            // With cascade on delete and update, deleting a country also deletes its roaming
            // tariffs, and a changed Country.Id is carried into CountryId.
            Create.ForeignKey("FK_RoamingTariff_Country")
                .FromTable("RoamingTariff")
                .ForeignColumn("CountryId")
                .ToTable("Country")
                .PrimaryColumn("Id")
                .OnDeleteOrUpdate(System.Data.Rule.Cascade);
        }

        public override void Down()
        {
            // The key is dropped first because the column cannot be removed while the constraint
            // still refers to it.
            Delete.ForeignKey("FK_RoamingTariff_Country").OnTable("RoamingTariff");
            Delete.Column("CountryId").FromTable("RoamingTariff");
        }
    }
}
