/*
 * Logs one deep-link entry: client id, msisdn, the URL and page, and a CreationDate.
 */
using TorroRex.Entities.Database.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class DeepLinkingLog : IEntity
    {
        [Key] public int Id { get; set; }

        public DateTime CreationDate { get; set; }
        public int ClientId { get; set; }
        public string Msisdn { get; set; }
        public string URL { get; set; }
        public string Page { get; set; }

    }
}
