/*
 * Creates the four tables behind benefits: Benefit, Tag, the BenefitTag join between them, and
 * RedeemedBenefit, which records redemptions of a benefit, optionally tied to a client. Up creates
 * the tables in an order where each foreign key's target table already exists before the table
 * that points to it, and Down removes them in the reverse order. Benefit and Tag hold their text
 * in paired AR and EN columns. Benefit, Tag and BenefitTag get added and modified audit columns
 * from the shared helpers, while RedeemedBenefit gets only the added ones.
 */
using System;
using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations {
    /// <summary>
    /// FluentMigrator applies migrations in ascending order of this version number and records it
    /// once applied, so it must stay unique among the migrations.
    /// </summary>
    [Migration(202111111405)]
    public class M202111111405_BenefitsTables : Migration {
        public override void Up() {
             // Type, DistributionType and Status are stored as bytes and Category and
             // NotificationType as Int16, so any value mapped onto them must fit those ranges, for
             // example 0 to 255 for a byte column.
             Create.Table("Benefit")
                .WithIdColumn()
                .WithAddedByColumn()
                .WithAddedDateColumn()
                .WithModifiedByColumn()
                .WithModifiedDateColumn()
                .WithColumn("Type").AsByte().NotNullable()
                .WithColumn("Category").AsInt16().NotNullable()
                .WithColumn("NotificationType").AsInt16().Nullable()
                .WithColumn("DistributionType").AsByte().Nullable()
                .WithColumn("StartDate").AsDateTime2().NotNullable()
                .WithColumn("EndDate").AsDateTime2().Nullable()
                .WithColumn("EventDate").AsDateTime2().Nullable()
                .WithColumn("Status").AsByte().NotNullable()
                .WithColumn("AvailableQuantity").AsInt32().Nullable()
                .WithColumn("NameAR").AsString(2048).NotNullable()
                .WithColumn("DescriptionTeaserAR").AsMaxString().Nullable()
                .WithColumn("DescriptionAR").AsMaxString().Nullable()
                .WithColumn("SecondaryDescriptionAR").AsMaxString().Nullable()
                .WithColumn("NameEN").AsString(2048).NotNullable()
                .WithColumn("DescriptionTeaserEN").AsMaxString().Nullable()
                .WithColumn("DescriptionEN").AsMaxString().Nullable()
                .WithColumn("SecondaryDescriptionEN").AsMaxString().Nullable()
                .WithColumn("LocationAR").AsString(2048).Nullable()
                .WithColumn("LocationEN").AsString(2048).Nullable()
                .WithColumn("SkuCode").AsString(2048).Nullable()
                .WithColumn("IsLimitedToOneUser").AsBoolean().Nullable()
                .WithColumn("IsShownToGuests").AsBoolean().Nullable()
                .WithColumn("IsFeatured").AsBoolean().NotNullable()
                .WithColumn("ButtonUrlAR").AsString(2048).Nullable()
                .WithColumn("ButtonUrlEN").AsString(2048).Nullable()
                .WithColumn("AppleStoreUrlAR").AsString(2048).Nullable()
                .WithColumn("AppleStoreUrlEN").AsString(2048).Nullable()
                .WithColumn("GooglePlayUrlAR").AsString(2048).Nullable()
                .WithColumn("GooglePlayUrlEN").AsString(2048).Nullable();
                
            Create.Table("Tag")
                .WithIdColumn()
                .WithAddedByColumn()
                .WithAddedDateColumn()
                .WithModifiedByColumn()
                .WithModifiedDateColumn()
                .WithColumn("NameEN").AsString(255).NotNullable()
                .WithColumn("NameAR").AsString(255).NotNullable()
                .WithColumn("OrderPosition").AsInt32().NotNullable()
                .WithColumn("Status").AsByte().NotNullable();

            // BenefitTag links benefits to tags many-to-many through two required foreign keys; no
            // unique constraint is declared on the pair, so the same benefit and tag can be linked
            // more than once.
            Create.Table("BenefitTag")
                .WithIdColumn()
                .WithAddedByColumn()
                .WithAddedDateColumn()
                .WithModifiedByColumn()
                .WithModifiedDateColumn()
                .WithColumn("BenefitId").AsInt32().NotNullable().ForeignKey("Benefit", "Id")
                .WithColumn("TagId").AsInt32().NotNullable().ForeignKey("Tag", "Id");

            // ClientId is nullable, so a redemption can be stored without a client, while
            // BenefitId is required; the Client table with its Id column must already exist when
            // Up runs or the foreign key cannot be created.
            Create.Table("RedeemedBenefit")
                .WithIdColumn()
                .WithAddedByColumn()
                .WithAddedDateColumn()
                .WithColumn("ClientId").AsInt32().Nullable().ForeignKey("Client", "Id")
                .WithColumn("PromoCode").AsString(255).Nullable()
                .WithColumn("BenefitId").AsInt32().NotNullable().ForeignKey("Benefit", "Id")
                .WithColumn("DeliveryAddress").AsString(2048).Nullable()
                .WithColumn("DeliveryDate").AsDateTime2().Nullable()
                .WithColumn("DeliveryState").AsByte().Nullable()
                .WithColumn("Status").AsByte().NotNullable();
        }

        /// <summary>
        /// Drops the tables that hold foreign keys before the tables they reference; dropping
        /// Benefit or Tag first would fail on the constraints from BenefitTag and RedeemedBenefit.
        /// </summary>
        public override void Down() {
            Delete.Table("RedeemedBenefit");
            Delete.Table("BenefitTag");
            Delete.Table("Tag");
            Delete.Table("Benefit");
        }
    }
}
