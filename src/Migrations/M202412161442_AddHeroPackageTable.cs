/*
 * Creates the HeroPackage table and adds a HeroPackageId column to Attachment in one upgrade, and
 * Down reverses both steps. The text fields come in EN and AR variants, and Price and IsActive sit
 * beside them.
 */
using System;
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations
{
    [Migration(202412161442)]
    public class M202412161442_AddHeroPackageTable : Migration
    {
        public override void Up()
        {

            Create.Table("HeroPackage")
                .WithIdColumn()
                .WithColumn("AddedDate").AsDateTime().NotNullable()
                .WithColumn("ModifiedDate").AsDateTime().Nullable()
                .WithColumn("TitleEN").AsString().NotNullable()
                .WithColumn("TitleAR").AsString().NotNullable()
                .WithColumn("DescriptionAR").AsString().NotNullable()
                .WithColumn("DescriptionEN").AsString().NotNullable()
                .WithColumn("ButtonTitleAR").AsString().NotNullable()
                .WithColumn("ButtonTitleEN").AsString().NotNullable()
                .WithColumn("ImageIdEN").AsInt32().Nullable()
                .WithColumn("ImageIdAR").AsInt32().Nullable()
                .WithColumn("ImageUrlEN").AsString().Nullable()
                .WithColumn("ImageUrlAR").AsString().Nullable()
                .WithColumn("ButtonUrl").AsString().NotNullable()
                .WithColumn("Price").AsDecimal().NotNullable()
                .WithColumn("IsActive").AsBoolean().NotNullable().WithDefaultValue(false)
                ;

            // HeroPackageId is nullable, so attachments already stored keep null and need no
            // package.
            Alter.Table("Attachment")
                .AddColumn("HeroPackageId").AsInt32().Nullable()
                ;
        }
        public override void Down()
        {
            Delete.Table("HeroPackage");
            Delete.Column("HeroPackageId").FromTable("Attachment");
        }
    }
}
