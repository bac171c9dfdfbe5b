/*
 * Links a primary client to a secondary client's line, storing both client ids and both MSISDN
 * ids, the secondary number, a nickname, and default and deletion flags.
 */
using TorroRex.Entities.API.Models.SecondaryLineModels;
using TorroRex.Entities.Database.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class SecondaryLine : IEntity, IAdded, IModified
    {
        public int Id { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int PrimaryClientId { get; set; }
        public int PrimaryClientMSISDNId { get; set; }
        public int SecondaryClientId { get; set; }
        public int SecondaryClientMSISDNId { get; set; }
        public string NickName { get; set; }
        public bool IsDefault { get; set; }
        public string SecondaryMSISDN { get; set; }
        public bool? IsDeleted { get; set; }

        public SecondaryLine()
        {
        }

        /// <summary>
        /// Takes the nickname and number from the request and the four ids from the caller; the
        /// primary client is recorded as AddedBy, IsDefault stays false and the modified fields
        /// stay null.
        /// </summary>
        public SecondaryLine(SecondaryLineRequest request, int primaryClientId, int primaryClientMsisdnId,
            int secondaryClientId, int secondaryClientMsisdnId)
        {
            AddedBy = primaryClientId;
            AddedDate = DateTime.UtcNow;
            PrimaryClientId = primaryClientId;
            SecondaryClientId = secondaryClientId;
            NickName = request.NickName;
            SecondaryMSISDN = request.MSISDN;
            PrimaryClientMSISDNId = primaryClientMsisdnId;
            SecondaryClientMSISDNId = secondaryClientMsisdnId;
            // IsDeleted is nullable, so it is set explicitly to give new links false rather than
            // null.
            IsDeleted = false;
        }
    }
}
