/*
 * Creates the CarouselEntity table with audit columns from helper extensions, nullable Arabic and
 * English title, description and image URL fields, and a required byte Status. It also gives
 * Attachment a nullable CarouselEntityId column. Down reverses both changes.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;


namespace TorroRex.Entities.Migrations
{
    [Migration(202111301625, TransactionBehavior.None)]
    public class M202111301625_AddCarouselEntity : BaseMigration
    {
        public override void Up()
        {
            Create.Table("CarouselEntity")
                .WithIdColumn()
                .WithAddedByColumn()
                .WithAddedDateColumn()
                .WithModifiedByColumn()
                .WithModifiedDateColumn()
                .WithColumn("DescriptionAr").AsString().Nullable()
                .WithColumn("DescriptionEn").AsString().Nullable()
                .WithColumn("TitleAR").AsString().Nullable()
                .WithColumn("TitleEN").AsString().Nullable()
                .WithColumn("ImageUrlEn").AsString().Nullable()
                .WithColumn("ImageUrlAr").AsString().Nullable()
                .WithColumn("Status").AsByte().NotNullable();

            // The column is nullable so existing attachment rows stay valid. No foreign key is
            // declared here, so the database does not enforce that the id exists.
            Alter.Table("Attachment")
                .AddColumn("CarouselEntityId").AsInt32().Nullable();
        }

        public override void Down()
        {
            Delete.Table("CarouselEntity");
            Delete.Column("CarouselEntityId").FromTable("Attachment");
        }
    }
}
