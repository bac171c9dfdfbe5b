/*
 * Suspension state of a line, with the daily fee, activation fee, number of days and total fees.
 */
namespace TorroRex.Entities.API.Models.LineTempSuspension
{
    public class LineSuspensionStatusDto
    {
        public bool IsActive { get; set; }
        public decimal FeesPerDay { get; set; }
        public decimal ActivationFees { get; set; }
        public int Days { get; set; }
        public decimal TotalFees { get; set; }
    }
}
