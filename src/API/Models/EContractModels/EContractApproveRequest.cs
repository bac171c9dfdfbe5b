/*
 * Request body carrying only the numeric id of the e-contract to approve.
 */
using System.ComponentModel.DataAnnotations;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.EContractModels
{
    public class EContractApproveRequest
    {
        public int Id { set; get; }
    }
}
