/*
 * Relative path names for the OTO calls: token refresh, timeslots, coverage, cities, product list,
 * order creation and health check, with no leading slash.
 */
namespace TorroRex.Entities.Constants
{
    public class OTOPaths
    {
        public const string RefreshToken = "refreshToken";
        public const string AvailableTimeSlots = "availableTimeslots";
        public const string CheckCoverage = "checkCoverage";
        public const string AvailableCities = "availableCities";
        public const string ProductList = "productList";
        public const string CreateOrder = "createOrder";
        public const string HealthCheck = "healthCheck";
    }
}
