/*
 * One redeemed benefit record: when, by whom and under which email it was redeemed, with promo
 * code, delivery address, type and a title chosen by language.
 */
using TorroRex.Entities.Converters;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;
using NJsonSchema;
using NJsonSchema.Annotations;
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace TorroRex.Entities.API.Models.BenefitModels.Mobile
{
    public class RedeemedBenefitRecordMobile
    {
        public int Id { get; set; }
        [JsonConverter(typeof(DateTimeJsonConverter))]
        [JsonSchema(JsonObjectType.Integer)]
        public DateTime? RedeemedDate { get; set; }
        public string PromoCode { get; set; }
        public string DeliveryAddress { get; set; }
        public string RedeemedBy { get; set; }
        public string RedeemedByEmail { get; set; }
        public BenefitType Type { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// NameAR, NameEN and ClientId are marked IgnoreDataMember, so serializers that honor it
        /// leave them out. The two names exist to feed SetTitle.
        /// </summary>
        [IgnoreDataMember]
        public string NameAR { get; set; }

        [IgnoreDataMember]
        public string NameEN { get; set; }

        [IgnoreDataMember]
        public int ClientId { get; set; }

        /// <summary>
        /// Title becomes NameEN only for EN; Arabic and any other language get NameAR. Call it
        /// after both names are loaded, or Title ends up null.
        /// </summary>
        public void SetTitle(ServiceLanguage language)
        {
            Title = language == ServiceLanguage.EN ? NameEN : NameAR;
        }
    }
}
