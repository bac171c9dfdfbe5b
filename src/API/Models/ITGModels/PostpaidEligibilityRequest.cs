/*
 * Eligibility check input made of an identity number and its numeric id type.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.ITGModels
{
    public class PostpaidEligibilityRequest
    {
        public string IdNumber { get; set; }

        public int IdType { get; set; }
    }
}
