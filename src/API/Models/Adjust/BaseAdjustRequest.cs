/*
 * Holds the fields shared by every Adjust server-to-server request, with JsonProperty giving each
 * its wire key. All three constructors follow the same steps: set s2s to 1, pick the web or app
 * token by device type, stamp CreatedAt, store the environment, and then let setDeviceIdentifier
 * place the identifiers in the fields for that platform. They differ only in how the advertising
 * identifier and the device id reach that method.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;
using System;
using System.Web;

namespace TorroRex.Entities.API.Models.Adjust
{
    public class BaseAdjustRequest
    {
        [JsonProperty("s2s")]
        public int S2S { get; set; }

        [JsonProperty("app_token")]
        public string AppToken { get; set; }

        [JsonProperty("event_token")]
        public string EventToken { get; set; }

        [JsonProperty("created_at")]
        public string CreatedAt { get; set; }

        [JsonProperty("gps_adid")]
        public string GPSADID { get; set; }

        [JsonProperty("idfa")]
        public string IDFA { get; set; }

        [JsonProperty("fire_adid")]
        public string FIREADID { get; set; }

        [JsonProperty("oaid")]
        public string OAID { get; set; }

        [JsonProperty("web_uuid")]
        public string WebADID { get; set; }

        [JsonProperty("adid")]
        public string ADID { get; set; }

        [JsonProperty("idfv")]
        public string IDFV { get; set; }

        [JsonProperty("android_id")]
        public string AndroidID { get; set; }

        [JsonProperty("callback_params")]
        public object CallbackParams { get; set; }

        [JsonProperty("ip_address")]
        public string IPAddress { get; set; }

        [JsonProperty("environment")]
        public string Environment { get; set; }
        public BaseAdjustRequest(
            string appToken,
            string webToken,
            string environment,
            DeviceType deviceType,
            string deviceIdentifier
        )
        {
            S2S = 1;
            // Web devices use webToken; every other device type uses appToken.
            AppToken = deviceType == DeviceType.Web ? webToken : appToken;
            // The local time is formatted by the current culture and then URL-encoded, so a space
            // becomes '+' and ':' becomes '%3a' in the sent value.
            CreatedAt = HttpUtility.UrlEncode(DateTime.Now.ToString());
            Environment = environment;
            setDeviceIdentifier(deviceType, deviceIdentifier);
        }

        /// <summary>
        /// deviceId is passed explicitly here, so a null deviceId leaves the secondary field null
        /// rather than empty.
        /// </summary>
        public BaseAdjustRequest(
            string appToken,
            string webToken,
            string environment,
            DeviceType deviceType,
            string deviceIdentifier,
            string deviceId
        )
        {
            S2S = 1;
            AppToken = deviceType == DeviceType.Web ? webToken : appToken;
            CreatedAt = HttpUtility.UrlEncode(DateTime.Now.ToString());
            Environment = environment;
            setDeviceIdentifier(deviceType, deviceIdentifier, deviceId);
        }

        /// <summary>
        /// Only one stored identifier exists, and its type decides its slot: DeviceIdentifier fills
        /// the advertising field, DeviceId fills the secondary field, and the other slot gets null;
        /// a null type leaves both null.
        /// </summary>
        public BaseAdjustRequest(
            string appToken,
            string webToken,
            string environment,
            DeviceType deviceType,
            string deviceIdentifier,
            DeviceIdentifierType? deviceIdentifierType
        )
        {
            S2S = 1;
            AppToken = deviceType == DeviceType.Web ? webToken : appToken;
            CreatedAt = HttpUtility.UrlEncode(DateTime.Now.ToString());
            Environment = environment;
            setDeviceIdentifier(deviceType,
                deviceIdentifierType == DeviceIdentifierType.DeviceIdentifier ? deviceIdentifier : null,
                deviceIdentifierType == DeviceIdentifierType.DeviceId ? deviceIdentifier : null
            );
        }

        /// <summary>
        /// Maps the two identifiers onto the platform's field pair; Android and Web both use ADID
        /// for the secondary id. AmazonFire ignores deviceId, and any unlisted device type sets no
        /// identifier at all. The default "" means the five-argument constructor stores an empty
        /// secondary id instead of null.
        /// </summary>
        protected void setDeviceIdentifier(DeviceType deviceType, string deviceIdentifier, string deviceId = "")
        {
            switch (deviceType)
            {
                case DeviceType.Android:
                    GPSADID = deviceIdentifier;
                    ADID = deviceId;
                    break;
                case DeviceType.Huawei:
                    OAID = deviceIdentifier;
                    AndroidID = deviceId;
                    break;
                case DeviceType.Ios:
                    IDFA = deviceIdentifier;
                    IDFV = deviceId;
                    break;
                case DeviceType.Web:
                    WebADID = deviceIdentifier;
                    ADID = deviceId;
                    break;
                case DeviceType.AmazonFire:
                    FIREADID = deviceIdentifier;
                    break;
            }
        }
    }
}
