/*
 * Records a ticket entry by a client for a game. It keeps contact details, gender, nationality ID
 * and creation date, plus a flag showing whether the ticket is confirmed.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class BlueIDsTickets : IEntity
    {
        [Key]
        public int Id { get; set; }

        public int ClientId { get; set; }
        public DateTime CreationDate { get; set; }
        public string Msisdn { get; set; }
        public string Name { get; set; }
        public int gameId { get; set; }
        public string Email { get; set; }
        public Gender Gender { get; set; }
        public string NationalityId { get; set; }
        public bool IsConfirmed { get; set; }
    }
}
