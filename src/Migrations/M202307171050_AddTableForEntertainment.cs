/*
 * Creates the Entertainment table with bilingual name, validity, detail and image columns, plus
 * audit columns from shared builder extensions, and adds a nullable EntertainmenteId column to
 * Attachment. Down undoes both steps. TransactionBehavior.None tells the FluentMigrator runner not
 * to wrap either method in a transaction, so if a later step fails, the table already created
 * stays in place.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202307171050, TransactionBehavior.None)]
    public class M202307171050_AddTableForEntertainment : Migration
    {
        public override void Up()
        {
            // AsString() with no size takes the provider's default length; only the Details
            // columns are sized explicitly, at 1500. Price and all six image id columns are
            // required, so every insert must supply them.
            Create.Table("Entertainment")
                .WithIdColumn()
                .WithAddedByColumn("User", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("User", "Id")
                .WithModifiedDateColumn()
                .WithColumn("NameEN").AsString().NotNullable()
                .WithColumn("NameAR").AsString().NotNullable()
                .WithColumn("SubscribeURL").AsString().Nullable()
                .WithColumn("Price").AsDecimal().NotNullable()
                .WithColumn("ValidityPeriodEN").AsString().Nullable()
                .WithColumn("ValidityPeriodAR").AsString().Nullable()
                .WithColumn("DetailsEN").AsString(1500).Nullable()
                .WithColumn("DetailsAR").AsString(1500).Nullable()
                .WithColumn("ImageIdAr").AsInt32().NotNullable()
                .WithColumn("ImageIdEn").AsInt32().NotNullable()
                .WithColumn("ImageUrlAr").AsString().Nullable()
                .WithColumn("ImageUrlEn").AsString().Nullable()
                .WithColumn("DetailsImageIdAr").AsInt32().NotNullable()
                .WithColumn("DetailsImageIdEn").AsInt32().NotNullable()
                .WithColumn("DetailsImageUrlAr").AsString().Nullable()
                .WithColumn("DetailsImageUrlEn").AsString().Nullable()
                .WithColumn("HomeImageIdAr").AsInt32().NotNullable()
                .WithColumn("HomeImageIdEn").AsInt32().NotNullable()
                .WithColumn("HomeImageUrlAr").AsString().Nullable()
                .WithColumn("HomeImageUrlEn").AsString().Nullable()
                .WithColumn("IsActive").AsBoolean().NotNullable().WithDefaultValue(true);
            
            // The column is nullable because Attachment already holds rows, and a non-nullable
            // column with no default could not be added to them.
            Alter.Table("Attachment")
                .AddColumn("EntertainmenteId").AsInt32().Nullable();
        }

        public override void Down()
        {
            Delete.Table("Entertainment");
            Delete.Column("EntertainmenteId").FromTable("Attachment");
        }
    }
}
