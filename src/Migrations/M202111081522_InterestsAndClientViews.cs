/*
 * Creates three tables and two SQL views. Interest holds the interest names and images,
 * ClientInterest links clients to interests through two foreign keys, and Attachment describes
 * uploaded files. The two views are built from SQL text held in InterestSql once the tables exist.
 * Down removes these objects again, views first.
 */
using FluentMigrator;
using TorroRex.Entities.Database.SqlViews;
using TorroRex.Entities.Migrations.Extensions;
using TorroRex.Entities.Migrations.Helpers;

namespace TorroRex.Entities.Migrations
{
    [Migration(202111081522)]
    public class M202111081522_InterestsAndClientViews : Migration
    {
        public override void Up()
        {
            Create.Table("Interest")
                .WithIdColumn()
                .WithAddedByColumn("User", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("User", "Id")
                .WithModifiedDateColumn()
                .WithColumn("EnglishName").AsString(255).NotNullable()
                .WithColumn("ArabicName").AsString(255).NotNullable()
                .WithColumn("ImageEN").AsString(255).NotNullable()
                .WithColumn("ImageAR").AsString(255).NotNullable()
                .WithColumn("Status").AsByte().NotNullable();

            Create.Table("ClientInterest")
                .WithIdColumn()
                .WithAddedByColumn("User", "Id")
                .WithAddedDateColumn()
                .WithModifiedByColumn("User", "Id")
                .WithModifiedDateColumn()
                .WithColumn("ClientId").AsInt32().NotNullable()
                .WithColumn("InterestId").AsInt32().NotNullable();
            // Both foreign keys get explicit names so that Down can drop them by the same names.
            Create.ForeignKey("FK_ClientInterest_Client").FromTable("ClientInterest").ForeignColumn("ClientId").ToTable("Client")
                .PrimaryColumn("Id");
            Create.ForeignKey("FK_ClientInterest_Interest").FromTable("ClientInterest").ForeignColumn("InterestId").ToTable("Interest")
                .PrimaryColumn("Id");

            // GuidId is required, while InterestId, ClientId and BenefitId are nullable, so an
            // attachment row can be stored with any of them left empty.
            Create.Table("Attachment")
                .WithIdColumn()
                .WithAddedByColumn("User", "Id")
                .WithAddedDateColumn()
                .WithColumn("GuidId").AsGuid().NotNullable()
                .WithColumn("FileName").AsString(255).NotNullable()
                .WithColumn("FileType").AsString(255).NotNullable()
                .WithColumn("FileUrl").AsString(255).NotNullable()
                .WithColumn("UploadedFileType").AsByte().NotNullable()
                .WithColumn("Category").AsInt16().NotNullable()
                .WithColumn("FileLanguage").AsByte().NotNullable()
                .WithColumn("InterestId").AsInt32().Nullable()
                .WithColumn("ClientId").AsInt32().Nullable()
                .WithColumn("BenefitId").AsInt32().Nullable();

            // The views are created only after all three tables exist. SqlViewHelper.RecreateView
            // builds the SQL that is executed from the view name and its body.
            Execute.Sql(SqlViewHelper.RecreateView("InterestGridView", InterestSql.InterestGridViewSql));
            Execute.Sql(SqlViewHelper.RecreateView("ClientInterestsView", InterestSql.ClientInterestsViewSql));
        }

        public override void Down()
        {
            // The views go first, then the two foreign keys, then ClientInterest, and Interest
            // last, because ClientInterest's key refers to Interest.
            Execute.Sql(SqlViewHelper.DropView("ClientInterestsView"));
            Execute.Sql(SqlViewHelper.DropView("InterestGridView"));
            Delete.Table("Attachment");
            Delete.ForeignKey("FK_ClientInterest_Interest").OnTable("ClientInterest");
            Delete.ForeignKey("FK_ClientInterest_Client").OnTable("ClientInterest");
            Delete.Table("ClientInterest");

            Delete.Table("Interest");
        }
    }
}
