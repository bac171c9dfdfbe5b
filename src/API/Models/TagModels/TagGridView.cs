/*
 * Flat tag row holding both language names, order position and status side by side.
 */
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.TagModels
{
    public class TagGridView
    {
        public int          Id            { get; set; }
        public string       NameEN        { get; set; }
        public string       NameAR        { get; set; }
        public int          OrderPosition { get; set; }
        public ActiveStatus Status        { get; set; }
    }
}
