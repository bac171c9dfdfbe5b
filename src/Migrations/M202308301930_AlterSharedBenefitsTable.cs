/*
 * Changes four SharedBenefits columns to allow null with a default of zero: Data and SocialMedia
 * become doubles, and SMS and LocalMinutes become 32-bit integers. Rollback makes them required
 * again with the same types.
 */
using FluentMigrator;
using TorroRex.Common.Exceptions;
using TorroRex.Common.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202308301930)]
    public class M202308301930_AlterSharedBenefitsTable : Migration
    {
        public override void Up()
        {
            // The default applies only to inserts that omit the column, so existing rows keep
            // their stored values, nulls included.
            Alter.Table("SharedBenefits").AlterColumn("Data").AsDouble().Nullable().WithDefaultValue(0);
            Alter.Table("SharedBenefits").AlterColumn("SocialMedia").AsDouble().Nullable().WithDefaultValue(0);
            Alter.Table("SharedBenefits").AlterColumn("SMS").AsInt32().Nullable().WithDefaultValue(0);
            Alter.Table("SharedBenefits").AlterColumn("LocalMinutes").AsInt32().Nullable().WithDefaultValue(0);
        }

        public override void Down()
        {
            // Changing a column back to NOT NULL fails while any row still holds null in it.
            Alter.Table("SharedBenefits").AlterColumn("Data").AsDouble().NotNullable();
            Alter.Table("SharedBenefits").AlterColumn("SocialMedia").AsDouble().NotNullable();
            Alter.Table("SharedBenefits").AlterColumn("SMS").AsInt32().NotNullable();
            Alter.Table("SharedBenefits").AlterColumn("LocalMinutes").AsInt32().NotNullable();
        }
    }
}
