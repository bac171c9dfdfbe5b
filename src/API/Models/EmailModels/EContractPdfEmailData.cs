/*
 * Email payload that attaches an e-contract PDF as an open file stream.
 */
using System.IO;

namespace TorroRex.Entities.API.Models.EmailModels
{
    public class EContractPdfEmailData : BaseEmailData
    {
        public FileStream EContractPdf { set; get; }
    }
}
