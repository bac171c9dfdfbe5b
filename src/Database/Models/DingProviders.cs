/*
 * Lists a Ding provider by code and name, with its ProviderServiceType and a logo URL.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class DingProviders : IEntity
    {
        [Key]
        public int Id { get; set; }

        public string ProviderCode { get; set; }

        public string Name { get; set; }

        public ProviderServiceType ServiceType { get; set; }

        public string LogoUrl { get; set; }

    }
}
