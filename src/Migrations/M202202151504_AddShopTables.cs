/*
 * Creates the Product and Purchase tables, with a foreign key from Purchase.ProductId to
 * Product.Id and an index on Purchase.OrderId. It also adds PaymentSystemType to Payment, setting
 * existing rows to 1. Down undoes these steps in dependency order.
 */
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations;

[Migration(202202151504)]
public class M202202151504_AddShopTables : Migration
{
    public override void Up()
    {
        Create.Table("Product")
            .WithIdColumn()
            .WithColumn("TitleEN").AsString(300).NotNullable()
            .WithColumn("TitleAR").AsString(300).NotNullable()
            .WithColumn("DescriptionEN").AsString(500).Nullable()
            .WithColumn("DescriptionAR").AsString(500).Nullable()
            .WithColumn("IsFeatured").AsBoolean().NotNullable()
            .WithColumn("PriceGC").AsDecimal().NotNullable()
            .WithColumn("CoverPhotoUrl").AsString(300).NotNullable()
            .WithColumn("SKU").AsString(100).NotNullable()
            .WithColumn("Barcode").AsString(200).Nullable()
            .WithColumn("Name").AsString(300).Nullable();

        // OrderId is only indexed below; no foreign key is declared for it here.
        Create.Table("Purchase")
            .WithIdColumn()
            .WithColumn("OrderId").AsInt32().NotNullable()
            .WithColumn("ProductId").AsInt32().NotNullable()
            .WithColumn("Quantity").AsInt32().NotNullable()
            .WithColumn("SubTotalPriceGC").AsDecimal().NotNullable();

        // With this key in place, a Purchase row cannot point at a Product Id that does not exist.
        Create.ForeignKey("FK_Product_Purchase").FromTable("Purchase").ForeignColumn("ProductId")
            .ToTable("Product").PrimaryColumn("Id");

        Create.Index("IX_OrderId_Purchase").OnTable("Purchase").OnColumn("OrderId").Descending();

        Alter.Table("Payment")
            .AddColumn("PaymentSystemType").AsByte().NotNullable().SetExistingRowsTo((byte)1);
    }

    public override void Down()
    {
        // The key and index go first and Purchase is dropped before Product, because Purchase rows
        // reference Product.
        Delete.ForeignKey("FK_Product_Purchase").OnTable("Purchase");
        Delete.Index("IX_OrderId_Purchase").OnTable("Purchase");
        Delete.Table("Purchase");
        Delete.Table("Product");
        Delete.Column("PaymentSystemType").FromTable("Payment");
    }
}
