/*
 * Parameters for benefit offers that add nothing to what WebParameters provides.
 */
namespace TorroRex.Entities.API.WebParams
{
    public class BenefitOfferParameters : Base.WebParameters
    {
    }
}
