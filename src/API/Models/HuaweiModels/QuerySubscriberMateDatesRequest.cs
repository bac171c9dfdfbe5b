/*
 * Request listing object-access entries; validation rejects a null list but accepts an empty one.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class QuerySubscriberMateDatesRequest
    {
        [Required]
        public List<ObjectAccessInfo> Objects { get; set; }
    }
}
