/*
 * Models for the menu of ticket categories. GetAllTTPathsRequest has no fields. Each
 * GetAllTTPathsResponse row is one path of request type, category and up to two sub-requests, in
 * both English and Arabic. AllReports reduces a row to one language and tags it with a report
 * form.
 */
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using TorroRex.Entities.Converters;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.EtisalModels.GetAllTTPaths
{
    public class GetAllTTPathsRequest
    {
    }

    public class GetAllTTPathsResponse
    {
        /// <summary>
        /// The service's "MenuID" key fills Id, and "Category" fills LineType below.
        /// </summary>
        [JsonProperty("MenuID")]
        public long Id { set; get; }
        [JsonProperty("RequestType")]
        public string RequestType { set; get; }
        [JsonProperty("Category")]
        public string LineType { set; get; }
        [JsonProperty("MainRequest")]
        public string MainRequest { set; get; }
        [JsonProperty("SubRequest1")]
        public string SubRequest1 { set; get; }
        [JsonProperty("SubRequest2")]
        public string SubRequest2 { set; get; }

        [JsonProperty("RequestTypeAr")]
        public string RequestTypeAr { set; get; }
        [JsonProperty("CategoryAr")]
        public string LineTypeAr { set; get; }
        [JsonProperty("MainRequestAr")]
        public string MainRequestAr { set; get; }
        [JsonProperty("SubRequest1Ar")]
        public string SubRequest1Ar { set; get; }
        [JsonProperty("SubRequest2Ar")]
        public string SubRequest2Ar { set; get; }
    }

    /// <summary>
    /// Single-language view of one ticket path, with ReportForm stored as the enum's integer value.
    /// </summary>
    public class AllReports
    {
        public string RequestType { set; get; }

        public string LineType { set; get; }
 
        public string MainRequest { set; get; }
 
        public string SubRequest1 { set; get; }
 
        public string SubRequest2 { set; get; }

        public int ReportForm { set; get; }

        /// <summary>
        /// response is read without a null check, so it must be non-null.
        /// </summary>
        public AllReports(GetAllTTPathsResponse response, ReportForm reportForm, ServiceLanguage language)
        {
            // The cast keeps the enum's underlying number, so ReportForm serializes as a number,
            // not a name.
            this.ReportForm = (int)reportForm;
            // EN selects the English fields, and any other language selects the Arabic ones.
            if (language == ServiceLanguage.EN)
            {
				RequestType = response.RequestType;
				LineType = response.LineType;
				MainRequest = response.MainRequest;
				SubRequest1 = response.SubRequest1;
				SubRequest2 = response.SubRequest2;
			}
			else
			{
				RequestType = response.RequestTypeAr;
				LineType = response.LineTypeAr;
				MainRequest = response.MainRequestAr;
				SubRequest1 = response.SubRequest1Ar;
				SubRequest2 = response.SubRequest2Ar;
			}
		}
    }
}
