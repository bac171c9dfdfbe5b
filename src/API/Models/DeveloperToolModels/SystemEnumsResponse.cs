/*
 * Lists enums by name, each with a dictionary mapping member names to integer values. The
 * dictionary starts empty so callers can add to it without a null check.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.DeveloperToolModels
{
    public class SystemEnumsResponse
    {
        public IEnumerable<EnumDTO> ConstantEnums { get; set; }
    }

    public class EnumDTO
    {
        public string EnumName { get; set; }

        public Dictionary<string, int> EnumValues { get; set; } =
            new Dictionary<string, int>();
    }
}
