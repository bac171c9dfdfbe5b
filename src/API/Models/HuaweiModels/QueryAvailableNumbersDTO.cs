/*
 * Exposes available phone numbers as strings, converting each numeric value lazily.
 */
using System.Collections.Generic;
using System.Linq;

namespace TorroRex.Entities.API.Models.HuaweiModels
{
    public class QueryAvailableNumbersDTO
    {
        public IEnumerable<string> AvailableNumbers { get; }

        public QueryAvailableNumbersDTO(IEnumerable<long> numbers)
        {
            // Select is deferred, so numbers is re-read and converted each time AvailableNumbers
            // is enumerated.
            this.AvailableNumbers = numbers.Select(n => n.ToString());
        }
    }    
}
