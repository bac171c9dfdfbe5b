using System;

namespace TorroRex.Entities.API.Models.BenefitModels
{
    /// <summary>
    /// Row of the benefit push-notification view: the dates and names used to notify about a benefit.
    /// </summary>
    public class BenefitInfo
    {
        public int BenefitId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EventDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
    }
}
