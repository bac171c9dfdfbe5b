/*
 * Tracks a benefit handed out to clients. A voucher record is created Available with its promo
 * code and later claimed through ToWinner, while New instead builds a Participant entry with no
 * promo code.
 */
using TorroRex.Entities.Database.Base;
using System;
using TorroRex.Entities.Enums;
using System.ComponentModel.DataAnnotations;


namespace TorroRex.Entities.Database.Models
{
    public class RedeemedBenefit : IEntity, IAdded
    {
        [Key]
        public int Id { get; set; }

        public int? ClientId { get; set; }

        public int? AddedBy { get; set; }

        public DateTime? AddedDate { get; set; }

        public string PromoCode { get; set; }

        public int BenefitId { get; set; }

        public string DeliveryAddress { get; set; }

        public DateTime? DeliveryDate { get; set; }

        public RedeemedBenefitDeliveryState? DeliveryState { get; set; }

        public RedeemedBenefitType Status { get; set; }

        /// <summary>
        /// No ClientId or AddedDate is set, so an unclaimed voucher has both null.
        /// </summary>
        public RedeemedBenefit(int benefitId, string voucher)
        {
            BenefitId = benefitId;
            PromoCode = voucher;
            Status = RedeemedBenefitType.Available;
        }

        public RedeemedBenefit()
        {
        }

        /// <summary>
        /// Claims this record for a client whatever its current Status is; AddedDate is stamped
        /// with the current UTC time, while AddedBy, DeliveryDate and DeliveryState stay untouched.
        /// </summary>
        public void ToWinner(int clientId, string deliveryAddress)
        {
            ClientId = clientId;
            DeliveryAddress = deliveryAddress;
            Status = RedeemedBenefitType.Winner;
            AddedDate = DateTime.UtcNow;
        }

        /// <summary>
        /// Unlike ToWinner, sets no AddedDate and no PromoCode, leaving both null.
        /// </summary>
        public static RedeemedBenefit New(int clientId, int benefitId, string deliveryAddress)
        {
            return new RedeemedBenefit()
            {
                ClientId = clientId,
                BenefitId = benefitId,
                Status = RedeemedBenefitType.Participant,
                DeliveryAddress = deliveryAddress
            };
        }
    }
}
