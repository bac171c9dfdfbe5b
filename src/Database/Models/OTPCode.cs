/*
 * Stores a one-time confirmation code sent to an email address or a phone number, along with its
 * type and how many retries are left.
 */
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace TorroRex.Entities.Database.Models
{
    public class OTPCode : IEntity, IAdded
    {
        [Key]
        public int Id { get; set; }
        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public OTPType Type { get; set; }
        public string ConfirmationCode { get; set; }
        public int RetryCount { get; set; }
        /// <summary>
        /// The type decides where clientInfo goes: OTPType.Email stores it in Email, and every
        /// other type stores it in PhoneNumber, so only one of the two is set. The retry budget
        /// starts at 3.
        /// </summary>
        public OTPCode(string clientInfo,string confirmationCode, OTPType type)
        {
            if (type == OTPType.Email)
            {
                Email = clientInfo;
            }
            else
            {
                PhoneNumber = clientInfo; 
            }
            RetryCount = 3;
            ConfirmationCode = confirmationCode;
            Type = type;
        }

        /// <summary>
        /// The empty constructor sets no retry budget, so RetryCount stays 0 until it is set or
        /// loaded.
        /// </summary>
        public OTPCode() { }
    }

}
