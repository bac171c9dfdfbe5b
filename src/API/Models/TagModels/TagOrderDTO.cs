/*
 * Pairs a tag id with its new order position.
 */
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.API.Models.TagModels
{
    public class TagOrderDTO
    {
        public int  Id            {get;set;}
        public int OrderPosition { get; set; }
    }
}
