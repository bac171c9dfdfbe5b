/*
 * Lets RoamingTariff's CountryEN and CountryAR columns hold null, and redefines each as a string
 * of up to 255 characters. Down does not restore the earlier definitions.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202208241048)]
    public class M202208241048_MakeCountryNameNullableRoamingTarrif : Migration
    {
        public override void Up()
        {
            // AlterColumn restates the whole column definition, so the length and the nullability
            // both have to be given here.
            Alter.Table("RoamingTariff").AlterColumn("CountryEN").AsString(255).Nullable();

            Alter.Table("RoamingTariff").AlterColumn("CountryAR").AsString(255).Nullable();
        }

        public override void Down()
        {
            //DO NOTHING
        }
    }
}
