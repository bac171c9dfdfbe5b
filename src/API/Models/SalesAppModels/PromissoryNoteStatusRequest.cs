/*
 * Asks for a promissory note's status by reference id. IsTest defaults to 0, and the one-argument
 * constructor leaves it at 0.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.SalesAppModels
{
    public class PromissoryNoteStatusRequest
    {
        [Required]
        public string ReferenceId { get; set; }
        public int IsTest { get; set; }

        public PromissoryNoteStatusRequest()
        {
        }

        public PromissoryNoteStatusRequest(string referenceId)
        {
            ReferenceId = referenceId;
        }
    }
}
