/*
 * Defines a stored session token and three static factories that build unsaved tokens for client,
 * admin and game sessions. Each factory stamps Started and Expires from the current UTC clock,
 * sets the token type and marks the row as not deleted. None of them assigns Token or either
 * notification token, so those must be set elsewhere.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class SessionToken : IEntity
    {
        [Key]
        public int Id { get; set; }
        public string Token { get; set; }
        public string PhoneNumber { get; set; }
        public DateTime Expires { get; set; }
        public DateTime Started { get; set; }
        public SessionTokenType TokenType { get; set; }
        public string NotificationToken { get; set; }
        public string HuaweiNotificationToken { get; set; }
        public int? GameConfigurationId { get; set; }
        public int? UserId { get; set; }
        public int? ClientId { get; set; }
        public int? PrimaryClientId { get; set; }
        public string PrimaryMSISDN { get; set; }
        public bool? IsDeleted { get; set; }

        public SessionToken() { }

        /// <summary>
        /// Started and Expires each read DateTime.UtcNow separately, so Expires lands a few ticks
        /// past Started plus lifetimeMinutes. For example, 30 gives an expiry about 30 minutes
        /// after Started, while a negative value yields a token that has already expired.
        /// </summary>
        public static SessionToken FormToken(SessionTokenType sessionTokenType, int? clientId, string phoneNumber, int lifetimeMinutes, int? primaryClientId = null, string primaryMSISDN = null)
        {
            return new SessionToken()
            {
                Started = DateTime.UtcNow,
                TokenType = sessionTokenType,
                Expires = DateTime.UtcNow.AddMinutes(value: lifetimeMinutes),
                ClientId = clientId,
                PhoneNumber = phoneNumber,
                PrimaryClientId = primaryClientId,
                PrimaryMSISDN = primaryMSISDN,
                IsDeleted = false,
            };

        }

        /// <summary>
        /// Admin tokens carry only UserId; ClientId, PhoneNumber and the game fields stay null.
        /// </summary>
        public static SessionToken FormAdminToken(int userId, int lifetimeMinutes)
        {
            return new SessionToken()
            {
                Started = DateTime.UtcNow,
                TokenType = SessionTokenType.Admin,
                Expires = DateTime.UtcNow.AddMinutes(value: lifetimeMinutes),
                UserId = userId,
                IsDeleted = false
            };

        }

        /// <summary>
        /// Game tokens link a client to a game configuration, and unlike FormToken the clientId
        /// here is not nullable.
        /// </summary>
        public static SessionToken FormGameSessionToken(int clientId, int gameConfigId, int lifetimeMinutes)
        {
            return new SessionToken()
            {
                Started = DateTime.UtcNow,
                TokenType = SessionTokenType.Game,
                Expires = DateTime.UtcNow.AddMinutes(value: lifetimeMinutes),
                ClientId = clientId,
                GameConfigurationId = gameConfigId,
                IsDeleted = false
            };

        }
    }
}
