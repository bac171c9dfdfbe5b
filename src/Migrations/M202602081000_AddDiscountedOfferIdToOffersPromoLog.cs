using FluentMigrator;
using TorroRex.Entities.Migrations.Extensions;

namespace TorroRex.Entities.Migrations;

/// <summary>
/// Migration to add DiscountedOfferId column to OffersPromoLog table.
/// This column stores the DiscountedOfferId used for OFFERS (Add-ons) discount calculation.
/// </summary>
[Migration(202602081000)]
public class M202602081000_AddDiscountedOfferIdToOffersPromoLog : Migration
{
    /// <summary>
    /// The column is nullable, so log rows written before this migration keep NULL. Readers must
    /// allow for a log entry with no discounted offer recorded.
    /// </summary>
    public override void Up()
    {
        Alter.Table("OffersPromoLog")
            .AddColumn("DiscountedOfferId").AsString(100).Nullable().SetExistingRowsTo(null);
    }
    
    /// <summary>
    /// Rolling back drops every stored DiscountedOfferId value.
    /// </summary>
    public override void Down()
    {
        Delete.Column("DiscountedOfferId").FromTable("OffersPromoLog");
    }
}
