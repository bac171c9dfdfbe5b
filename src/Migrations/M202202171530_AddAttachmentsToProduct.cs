/*
 * Adds a nullable ProductId column to Attachment, with no foreign key, and an ascending index on
 * Product.Barcode. Down removes the index first and then the column.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations;

[Migration(202202171530)]
public class M202202171530_AddAttachmentsToProduct: Migration
{
    public override void Up()
    {
        // The column is nullable, so existing attachments with no product stay valid.
        Alter.Table("Attachment").AddColumn("ProductId").AsInt32().Nullable();
        Create.Index("IX_Barcode_Product").OnTable("Product").OnColumn("Barcode").Ascending();
    }

    public override void Down()
    {
        Delete.Index("IX_Barcode_Product").OnTable("Product");
        Delete.Column("ProductId").FromTable("Attachment");
    }
}
