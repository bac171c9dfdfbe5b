/*
 * Links a client to one interest by id, with audit fields, and converts mobile interest selections
 * into these rows.
 */
using TorroRex.Entities.API.Models.ClientModels.Mobile;
using TorroRex.Entities.Database.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace TorroRex.Entities.Database.Models
{
    public class ClientInterest : IEntity, IAdded, IModified
    {
        [Key]
        public int Id { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int ClientId { get; set; }
        public int InterestId { get; set; }

        /// <summary>
        /// Projects each mobile interest into a row for clientId through deferred LINQ Select. Rows
        /// are created only when the result is enumerated, and new instances are created on every
        /// re-enumeration. A null collection makes Select throw ArgumentNullException.
        /// </summary>
        public static IEnumerable<ClientInterest> FromMobileClientInterests(IEnumerable<ClientInterestMobile> clientInterests, int clientId)
        {
            return clientInterests.Select(x => FromMobileUserInterest(x, clientId));
        }

        /// <summary>
        /// The mobile model's Id becomes InterestId, while the row's own Id and its audit fields
        /// stay unset.
        /// </summary>
        private static ClientInterest FromMobileUserInterest(ClientInterestMobile userInterest, int clientId)
        {
            return new ClientInterest()
            {
                ClientId = clientId,
                InterestId = userInterest.Id
            };
        }
    }
}
