/*
 * Shared free unit fields plus an Id, which binds as zero when omitted.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.AccountModels
{
    public class UpdateFreeUnitRequest : BaseFreeUnitRequest
    {
        public int Id { get; set; }
    }
}
