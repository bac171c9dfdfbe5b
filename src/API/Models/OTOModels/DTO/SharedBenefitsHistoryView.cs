/*
 * One row of shared benefits history: a client, a nickname and phone number, and when it was
 * added. It implements IEntity through its Id.
 */
using TorroRex.Entities.Database.Base;
using System;

namespace TorroRex.Entities.API.Models.OTOModels.DTO
{
    public class SharedBenefitsHistoryView : IEntity
    {
        public int Id { get; set; }

        public int ClientId { get; set; }

        public string NickName { get; set; }

        public string PhoneNumber { get; set; }

        public DateTime AddedDate { get; set; }
    }
}
