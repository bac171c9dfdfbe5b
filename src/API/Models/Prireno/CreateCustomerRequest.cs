/*
 * Request body for creating a customer, serialized with System.Text.Json. The Phone setter stores
 * the number already normalized to a 966 prefix, so the getter returns the stored form.
 */
using System.Text.Json.Serialization;

namespace TorroRex.Entities.API.Models.Prireno
{
    public class CreateCustomerRequest
    {
        /// <summary>
        /// JsonIgnore keeps ArabicName out of the serialized body, so the "arabic_name" key is
        /// never written.
        /// </summary>
        [JsonPropertyName("arabic_name")]
        [JsonIgnore]
        public string ArabicName { get; set; }
        [JsonPropertyName("email")]
        public string Email { get; set; }
        [JsonPropertyName("name")]
        public string Name { get; set; }

        private string _phone;
        [JsonPropertyName("phone")]
        public string Phone
        {
            get
            {
                return _phone;
            }
            // Stores the number with a 966 prefix, for example "0501234567" and "+966501234567"
            // both become "966501234567". The "966" check comes first, and a leading zero is removed.
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    var temp = value.Trim();
                    if (temp.StartsWith("966"))
                    {
                        temp = temp.Substring(3);
                    }
                    else if (temp.StartsWith("+966"))
                    {
                        temp = temp.Substring(4);
                    }
                    // TrimStart removes every leading zero, and a number without a country code
                    // also gets the prefix, e.g. "501234567" becomes "966501234567". A
                    // whitespace-only value trims to empty and is stored as "966".
                    _phone = "966" + temp.TrimStart('0');
                }
                else
                {
                    _phone = value;
                }
            }
        }

        [JsonPropertyName("property_product_pricelist")]
        public string OfferingName { get; set; }

    }
}
