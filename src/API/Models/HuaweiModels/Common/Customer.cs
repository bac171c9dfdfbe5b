using TorroRex.Entities.Enums;
using System;

namespace TorroRex.Entities.API.Models.HuaweiModels.Common
{
    /// <summary>
    /// Customer record with nested Name, Certificate and Contact objects and level, title and
    /// status enums. Birthday is a non-nullable DateTime, so a missing value shows as
    /// DateTime.MinValue. AdditionalProperty holds a single SimpleProperty, not a list.
    /// </summary>
    public class Customer
    {
        public string CustId { get; set; }
        public CustomerLevel CustLevel { get; set; }
        public string CustSegment { get; set; }
        public string DefaultAcctId { get; set; }
        public CustomerTitle Title { get; set; }
        public Name Name { get; set; }
        public string Nationality { get; set; }
        public Certificate Certificate { get; set; }
        public DateTime Birthday { get; set; }
        public Contact Contact { get; set; }
        public CustomerStatus CustStatus { get; set; }
        public bool IsLastGdprVersion { get; set; }
        public bool FrozenFalg { get; set; }
        public SimpleProperty AdditionalProperty { get; set; }
    }
}
