namespace TorroRex.Entities.Database.SqlViews
{
    /// <summary>
    /// Names the view built from BenefitSql.RedeemedBenefitDetailsSql; its rows read as
    /// RedeemedBenefitView.
    /// </summary>
    public class BenefitRedeemedDetails
    {
    }
}
