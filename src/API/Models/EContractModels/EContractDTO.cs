/*
 * Payload for an e-contract: its id plus named content sections. Newtonsoft rejects a body that
 * lacks Id, while model validation rejects missing Items or section fields.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.EContractModels
{
    public class EContractDTO
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { set; get; }
        [Required]
        public IEnumerable<EContractSectionDTO> Items { set; get; }
    }

    public class EContractSectionDTO
    {
        /// <summary>
        /// [Required] rejects null, empty and whitespace-only names and contents during model
        /// validation.
        /// </summary>
        [Required]
        public string Name { set; get; }
        [Required]
        public string Content { set; get; }
    }
}
