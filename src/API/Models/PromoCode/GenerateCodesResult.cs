/*
 * Outcome of a code generation run: the batch id, a count, the generated code strings and the
 * spreadsheet export rows.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.PromoCode
{
    public class GenerateCodesResult
    {
        public List<PromoCodeExportDTO> ExportModels { get; set; }
        public List<string> GeneratedCodes { get; set; }
        public int BatchId { get; set; }
        public int Count { get; set; }
    }
}
