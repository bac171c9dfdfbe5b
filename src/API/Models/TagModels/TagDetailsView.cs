/*
 * Tag detail shape carrying both names in one MultiString plus the status.
 */
using System.ComponentModel.Design;
using TorroRex.Entities.API.Models.Base;
using TorroRex.Entities.Database.Models;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.TagModels
{
    public class TagDetailsView
    {
        public int Id {get;set;}
        public MultiString Name {get;set;}
        public ActiveStatus Status { get; set; }
        /// <summary>
        /// Copies Id and Status as they are and pairs NameEN and NameAR into a new MultiString, in
        /// that order.
        /// </summary>
        public static TagDetailsView FormTag(Tag tag)
        {
            return new TagDetailsView
            {
                Id = tag.Id,
                Name = new MultiString(tag.NameEN, tag.NameAR),
                Status = tag.Status
            };
        }
    }
}
