/*
 * Carries the fields of an Adjust event callback as strings, readable either from a JSON body
 * through Newtonsoft or from request values through ASP.NET Core model binding, with both keyed by
 * the same snake_case names. AdjustEventModel.CreateAdjustEventModel takes an instance, turns
 * blank or literal "null" device fields into real nulls, and copies a subset of the fields into a
 * stored event model. The three JsonIgnore members are not part of the payload and must be filled
 * in before that call if they are to be kept.
 */
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using TorroRex.Common.Extensions;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.Adjust
{
    public class AdjustEventCallbackRequest
    {
        /// <summary>
        /// Must hold an integer, because the stored model takes its ClientId from this with
        /// int.Parse.
        /// </summary>
        [JsonProperty("user_id")]
        [BindProperty(Name = "user_id", SupportsGet = true)]
        public string UserId { get; set; }

        [JsonProperty("plan_type")]
        [BindProperty(Name = "plan_type", SupportsGet = true)]
        public string PlanType { get; set; }

        [JsonProperty("event_token")]
        [BindProperty(Name = "event_token", SupportsGet = true)]
        public string EventToken { get; set; }

        [JsonProperty("tracker")]
        [BindProperty(Name = "tracker", SupportsGet = true)]
        public string Tracker { get; set; }

        [JsonProperty("tracker_name")]
        [BindProperty(Name = "tracker_name", SupportsGet = true)]
        public string TrackerName { get; set; }

        [JsonProperty("app_name")]
        [BindProperty(Name = "app_name", SupportsGet = true)]
        public string AppName { get; set; }

        [JsonProperty("os_name")]
        [BindProperty(Name = "os_name", SupportsGet = true)]
        public string OSName { get; set; }

        [JsonProperty("platform")]
        [BindProperty(Name = "platform", SupportsGet = true)]
        public string Platform { get; set; }

        /// <summary>
        /// On the callback path, Event and not EventToken becomes the stored model's EventToken.
        /// </summary>
        [JsonProperty("event")]
        [BindProperty(Name = "event", SupportsGet = true)]
        public string Event { get; set; }

        [JsonProperty("event_name")]
        [BindProperty(Name = "event_name", SupportsGet = true)]
        public string EventName { get; set; }

        [JsonProperty("activity_kind")]
        [BindProperty(Name = "activity_kind", SupportsGet = true)]
        public string ActivityKind { get; set; }

        /// <summary>
        /// Expected as a numeric Unix timestamp string; AdjustEventModel parses it with
        /// double.Parse and treats null or empty as no timestamp.
        /// </summary>
        [JsonProperty("created_at")]
        [BindProperty(Name = "created_at", SupportsGet = true)]
        public string CreatedAt { get; set; }

        [JsonProperty("gps_adid")]
        [BindProperty(Name = "gps_adid", SupportsGet = true)]
        public string GPSADID { get; set; }

        [JsonProperty("idfa")]
        [BindProperty(Name = "idfa", SupportsGet = true)]
        public string IDFA { get; set; }

        [JsonProperty("fire_adid")]
        [BindProperty(Name = "fire_adid", SupportsGet = true)]
        public string FIREADID { get; set; }

        [JsonProperty("oaid")]
        [BindProperty(Name = "oaid", SupportsGet = true)]
        public string OAID { get; set; }

        [JsonProperty("web_uuid")]
        [BindProperty(Name = "web_uuid", SupportsGet = true)]
        public string WebADID { get; set; }

        [JsonProperty("adid")]
        [BindProperty(Name = "adid", SupportsGet = true)]
        public string ADID { get; set; }

        [JsonProperty("idfv")]
        [BindProperty(Name = "idfv", SupportsGet = true)]
        public string IDFV { get; set; }

        [JsonProperty("android_id")]
        [BindProperty(Name = "android_id", SupportsGet = true)]
        public string AndroidID { get; set; }

        /// <summary>
        /// Kept as the raw string and stored unchanged as the model's CallbackParams, with no JSON
        /// serialization.
        /// </summary>
        [JsonProperty("publisher_parameter")]
        [BindProperty(Name = "publisher_parameter", SupportsGet = true)]
        public string PublisherParameters { get; set; }

        /// <summary>
        /// Not bound from the request; AdjustEventModel blanks this and DeviceId when they are
        /// empty or "null", and copies DeviceType as it is.
        /// </summary>
        [JsonIgnore]
        public string DeviceIdentifier { get; set; }

        [JsonIgnore]
        public string DeviceId { get; set; }

        [JsonIgnore]
        public DeviceType DeviceType { get; set; }
    }
}
