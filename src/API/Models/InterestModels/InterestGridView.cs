/*
 * One grid row per interest, holding both names, the status and the number of clients counted for
 * it.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.InterestModels
{
    public class InterestGridView
    {
        public int Id { get; set; }
        public string EnglishName { get; set; }
        public string ArabicName { get; set; }
        public int NumberOfClients { get; set; }
        public ActiveStatus Status { get; set; }
    }
}
