/*
 * Common fields inherited by every email payload class here: the recipient client, the title, and
 * the language and text direction as plain strings.
 */
using TorroRex.Entities.Database.Models;

namespace TorroRex.Entities.API.Models.EmailModels
{
    public class BaseEmailData
    {
        public Client Client { get; set; }
        public string Title { get; set; }
        public string Language { get; set; }
        public string Direction { get; set; }
    }
}
