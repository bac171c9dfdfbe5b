/*
 * Adds a non-null IsBlue flag to CarouselEntity and drops it on rollback. The false default fills
 * existing carousel rows so that the constraint holds, and the higher version number places this
 * migration after the HeroPackage one.
 */
using System.Linq;
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202412161506)]
    public class M202412161506_UpdateCarouselAddIsBlueTable : Migration
    {
        public override void Up()
        {
            // Add IsBlue column to CarouselEntity table
            Alter.Table("CarouselEntity")
                .AddColumn("IsBlue").AsBoolean().NotNullable().WithDefaultValue(false);
        }

        public override void Down()
        {
            // Remove IsBlue column from CarouselEntity table
            Delete.Column("IsBlue").FromTable("CarouselEntity");
        }
    }
}
