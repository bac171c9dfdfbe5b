/*
 * Adds the StoreType lookup table and the Store table, whose rows carry bilingual names and
 * address parts, required decimal coordinates, contact details and a StoreTypeId link to
 * StoreType. Up then adds a LocationPoint geography column to Store and builds StoreGridView from
 * shared SQL, and Down removes these in reverse. The added-by and modified-by helpers on both
 * tables are given User.Id, so the User table must already exist when this migration runs.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;
using System;

namespace TorroRex.Entities.Migrations
{
    [Migration(202112211748)]
    public class M202112211748_AddStoreAndStoreTypeTables : BaseMigration
    {
        public override void Up()
        {
            // StoreType is created before Store because Store.StoreTypeId declares a foreign key
            // to StoreType.Id.
            Create.Table("StoreType")
                .WithIdColumn()
                .WithAddedByColumn("User", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("User", "Id")
                .WithModifiedDateColumn()
                .WithColumn("EnglishName").AsString().NotNullable()
                .WithColumn("ArabicName").AsString().NotNullable()
                .WithColumn("Status").AsByte().NotNullable()
                ;


            Create.Table("Store")
                .WithIdColumn()
                .WithModifiedByColumn("User", "Id")
                .WithModifiedDateColumn()
                .WithAddedByColumn("User", "Id")
                .WithAddedDateColumn()
                .WithColumn("NameAR").AsString(512).Nullable()
                .WithColumn("NameEN").AsString(512).Nullable()
                .WithColumn("Latitude").AsDecimal().NotNullable()
                .WithColumn("Longitude").AsDecimal().NotNullable()
                .WithColumn("CountryEN").AsString().Nullable()
                .WithColumn("CountryAR").AsString().Nullable()
                .WithColumn("RegionEN").AsString().Nullable()
                .WithColumn("RegionAR").AsString().Nullable()
                .WithColumn("CityEN").AsString().Nullable()
                .WithColumn("CityAR").AsString().Nullable()
                .WithColumn("PhoneNumber").AsString(128).Nullable()
                .WithColumn("Email").AsString().Nullable()
                .WithColumn("Status").AsByte().NotNullable()
                .WithColumn("OperatingTimeEN").AsString().Nullable()
                .WithColumn("OperatingTimeAR").AsString().Nullable()
                .WithColumn("LandmarkEN").AsString().Nullable()
                .WithColumn("LandmarkAR").AsString().Nullable()
                .WithColumn("StoreTypeId").AsInt32().ForeignKey("StoreType", "Id")
                ;

            // Runs after Create.Table so the Store table exists when this statement executes.
            Execute.AlterTableAddGeography("Store", "LocationPoint", true);

            // Built last, after both tables and the LocationPoint column are in place.
            Execute.Sql(SqlViewHelper.RecreateView("StoreGridView", StoreSql.StoreGridViewSql));
        }

        public override void Down()
        {
            // The view is dropped before the tables, mirroring Up. Store goes before StoreType
            // because Store holds the foreign key to StoreType, which would otherwise block the
            // drop.
            Execute.Sql(SqlViewHelper.DropView("StoreGridView"));
            Delete.Table("Store");
            Delete.Table("StoreType");
        }
    }
}
