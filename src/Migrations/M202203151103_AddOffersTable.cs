/*
 * Creates the Offer table, which holds an English and an Arabic title, description and content, an
 * ActiveStatus byte and a required teaser image, then rebuilds the MobileOfferPreviewViewModel
 * view from OfferSql. Down drops the table and then the view.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202203151103)]
    public class M202203151103_AddOffersTable : Migration
    {
        public override void Up()
        {
            // The id and audit columns come from the project's extension methods; both By helpers
            // receive the User table and its Id column.
            Create.Table("Offer")
                .WithIdColumn()
                .WithAddedDateColumn()
                .WithAddedByColumn("User", "Id")
                .WithModifiedDateColumn()
                .WithModifiedByColumn("User", "Id")
                .WithColumn("TitleEN").AsString(512).NotNullable()
                .WithColumn("TitleAR").AsString(512).NotNullable()
                .WithColumn("DescriptionEN").AsString(512).Nullable()
                .WithColumn("DescriptionAR").AsString(512).Nullable()
                .WithColumn("ContentEN").AsMaxString().NotNullable()
                .WithColumn("ContentAR").AsMaxString().NotNullable()
                .WithColumn("ActiveStatus").AsByte().NotNullable()
                .WithColumn("TeaserImageId").AsInt32().NotNullable().ForeignKey("Attachment", "Id");

            // Runs after Create.Table, so the view SQL executes once Offer exists.
            Execute.Sql(SqlViewHelper.RecreateView("MobileOfferPreviewViewModel",OfferSql.MobileOfferPreviewViewModelSql));
        }

        public override void Down()
        {
            Delete.Table("Offer");
            Execute.Sql(SqlViewHelper.DropView("MobileOfferPreviewViewModel"));
        }
    }
}
