/*
 * Entity row that logs one outbound call to a third party, holding the required URL, the request
 * and response bodies, the endpoint and a failure flag.
 */
using TorroRex.Entities.Database.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database
{
    public class OutgoingLogEntry : IEntity
    {
        [Key]
        public int Id { get; set; }
        [Required]
        public string RequestUrl { get; set; }
        public string Request { get; set; }
        public string Response { get; set; }
        public string ThirdParty { get; set; }
        /// <summary>
        /// Defaults to the UTC time at which the object is created, unless it is overwritten.
        /// </summary>
        public DateTime? AddedDate { get; set; } = DateTime.UtcNow;
        public bool? IsFail { get; set; }
        public string EndPoint { get; set; }
    }
}
