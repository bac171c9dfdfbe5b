/*
 * Adds image id and image URL columns with EN and AR suffixes to PlanCategory, and links
 * Attachment rows to a plan category through a new nullable foreign key.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations
{
    [Migration(202210090930)]
    public  class M202210090930_AddImageColumnToPlanCategory : Migration
    {
        public override void Down()
        {
            
        }

        public override void Up()
        {
            // All four columns are nullable, so existing categories need no values when the change
            // is applied.
            Alter.Table("PlanCategory")
                .AddColumn("ImageIdEN")
                .AsInt32()
                .Nullable()
                .AddColumn("ImageIdAR")
                .AsInt32()
                .Nullable()
                .AddColumn("ImageUrlEN")
                .AsString()
                .Nullable()
                .AddColumn("ImageUrlAR")
                .AsString()
                .Nullable();
            
            
            // This column must exist before the foreign key below can reference it.
            Alter.Table("Attachment")
                .AddColumn("PlanCategoryId")
                .AsInt32()
                .Nullable();
            
            // With Cascade, deleting a PlanCategory row deletes its attachments, and changing its
            // Id updates their PlanCategoryId.
            Create.ForeignKey("FK_Attachment_PlanCategory")
                .FromTable("Attachment")
                .ForeignColumn("PlanCategoryId")
                .ToTable("PlanCategory")
                .PrimaryColumn("Id")
                .OnDeleteOrUpdate(System.Data.Rule.Cascade);
        }
    }
}
