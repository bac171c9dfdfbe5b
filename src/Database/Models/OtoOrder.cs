/*
 * Stores a delivery or activation order that has a shipping-provider id, and its status, SIM, plan
 * and courier details. Each constructor builds the order from a different request model: junior,
 * delivery, extra SIM, SIM replacement or port-in. All of them derive the starting Status from the
 * delivery type through SetStatus and stamp AddedDate in UTC. After the order is created, Update
 * applies provider status and courier data to the same instance.
 */
using Newtonsoft.Json;
using TorroRex.Entities.API.Models.OTOModels.DTO;
using TorroRex.Entities.Database.Base;
using TorroRex.Entities.Enums;
using System;
using System.Text.Json.Serialization;

namespace TorroRex.Entities.Database.Models
{
    public class OtoOrder : IEntity, IAdded
    {
        public int Id { get; set; }
        public string OtoOrderId { get; set; }
        public int ClientId { get; set; }
        public int? ClientAddressId { get; set; }
        public string Email { get; set; }
        public int? SelectedPlanId { get; set; }
        public int? SecondaryPlanId { get; set; }
        public OrderOtoStatus Status { get; set; }
        public string DcStatus { get; set; }
        public string Note { get; set; }
        public string BoughtItemName { get; set; }
        public string DriverName { get; set; }
        public string DriverPhone { get; set; }
        public string PrintAWBURL { get; set; }
        public string TrackingNumber { get; set; }
        public string TrackingUrl { get; set; }
        public string DeliveryCompany { get; set; }
        public string Signature { get; set; }
        public int? StoreId { get; set; }
        public OrderType Type { get; set; }
        public PickupType DeliveryType { get; set; }
        public NumberTiers NumberTier { get; set; }
        public SimType SimType { get; set; }
        public string MSISDN { get; set; }
        public string ICCID { get; set; }
        public DeliveryPaymentStatus PaymentStatus { get; set; }
        public bool IndividualCheckComplete { get; set; }
        public string ESimEmail { get; set; }

        public int? AddedBy { get; set; }
        public DateTime? AddedDate { get; set; }
        public int ExtraSimCount { get; set; }
        /// <summary>
        /// No constructor here sets LastActivationDate or SimReplacementActivationStatus. They keep
        /// their defaults until something else assigns them.
        /// </summary>
        public DateTime? LastActivationDate { get; set; }
        public SimActivationStatus SimReplacementActivationStatus { get; set; }

        public OtoOrder() { }
        /// <summary>
        /// A null order returns before any assignment, so OtoOrderId, AddedDate and Type stay at
        /// their defaults. This overload takes no product SKU or address, so Note, ClientAddressId
        /// and ExtraSimCount stay unset.
        /// </summary>
        public OtoOrder(string otoOrderId, int clientId, CreateBlueJuniorOrderModel order, OrderType type)
        {
            if (order == null) return;
            OtoOrderId = otoOrderId;
            // SetStatus reads order.DeliveryType directly, so assigning Status before DeliveryType
            // does not matter.
            Status = SetStatus(order.DeliveryType);
            BoughtItemName = order.ItemToBeDeliveredName;
            DeliveryType = order.DeliveryType;
            NumberTier = order.NumberTier;
            SimType = order.SimType;
            MSISDN = order.MSISDN;
            ICCID = order.ICCID;
            ClientId = clientId;
            Type = type;
            SelectedPlanId = order.PrimaryPlanId;
            SecondaryPlanId = order.SecondaryPlanId;
            StoreId = order.StoreId;
            AddedDate = DateTime.UtcNow;
            IndividualCheckComplete = false;
            ESimEmail = order.EsimEmail;
        }
        /// <summary>
        /// The productSku is kept in Note. Update later replaces Note with the model's value, so
        /// the SKU stays there only until the first update.
        /// </summary>
        public OtoOrder(string otoOrderId,string productSku, int? clientAddressId, int clientId, CreateDeliveryOrderModel order, OrderType type, int simCount = 0)
        {
            if (order == null) return;
            OtoOrderId = otoOrderId;
            Status = SetStatus(order.DeliveryType);
            Note = productSku;
            BoughtItemName = order.ItemToBeDeliveredName;
            DeliveryType = order.DeliveryType;
            NumberTier = order.NumberTier;
            SimType = order.SimType;
            MSISDN = order.MSISDN;
            ICCID = order.ICCID;
            ClientId = clientId;
            ClientAddressId = clientAddressId;
            Type = type;
            SelectedPlanId = order.PrimaryPlanId;
            SecondaryPlanId = order.SecondaryPlanId;
            StoreId = order.StoreId;
            AddedDate = DateTime.UtcNow;
            IndividualCheckComplete = false;
            ExtraSimCount = simCount;
            ESimEmail = order.EsimEmail;
        }
        /// <summary>
        /// Extra-SIM orders ignore any tier, SIM type or ICCID the request may carry. They are
        /// fixed to the Free tier and a Regular SIM, with no ICCID and no secondary plan.
        /// </summary>
        public OtoOrder(string otoOrderId, string productSku, int? clientAddressId, int clientId, CreateExtraSimOrderModel order, OrderType type, int simCount = 0)
        {
            if (order == null) return;
            OtoOrderId = otoOrderId;
            Status = SetStatus(order.DeliveryType);
            Note = productSku;
            BoughtItemName = order.ItemToBeDeliveredName;
            DeliveryType = order.DeliveryType;
            NumberTier = NumberTiers.Free;
            SimType = SimType.Regular;
            MSISDN = order.MSISDN;
            ICCID = null;
            ClientId = clientId;
            ClientAddressId = clientAddressId;
            Type = type;
            SelectedPlanId = order.PrimaryPlanId;
            SecondaryPlanId = null;
            StoreId = order.StoreId;
            AddedDate = DateTime.UtcNow;
            IndividualCheckComplete = false;
            ExtraSimCount = simCount;
            ESimEmail = order.EsimEmail;
        }
        /// <summary>
        /// Replacement orders keep the request's SimType and ICCID, but they force the Free tier
        /// and clear the secondary plan.
        /// </summary>
        public OtoOrder(string otoOrderId, string productSku, int? clientAddressId, int clientId, CreateSimReplacmentModel order, OrderType type, int simCount = 0)
        {
            if (order == null) return;
            OtoOrderId = otoOrderId;
            Status = SetStatus(order.DeliveryType);
            Note = productSku;
            BoughtItemName = order.ItemToBeDeliveredName;
            DeliveryType = order.DeliveryType;
            NumberTier = NumberTiers.Free;
            SimType = order.SimType;
            MSISDN = order.MSISDN;

            ICCID = order.ICCID;
            ClientId = clientId;
            ClientAddressId = clientAddressId;
            Type = type;
            SelectedPlanId = order.PrimaryPlanId;
            SecondaryPlanId = null;
            StoreId = order.StoreId;
            AddedDate = DateTime.UtcNow;
            IndividualCheckComplete = false;
            ExtraSimCount = simCount;
            ESimEmail = order.EsimEmail;
        }
        /// <summary>
        /// The number and the client come from the PortInRequest, not the order model, and Type is
        /// always PortInSIM. SecondaryPlanId is never assigned, so it stays null.
        /// </summary>
        public OtoOrder(string otoOrderId, string productSku, int? clientAddressId, PortInRequest portIn, CreatePortInOrderModel order, int extraSimCount = 0)
        {
            if (order == null) return;
            OtoOrderId = otoOrderId;
            Status = SetStatus(order.DeliveryType);
            Note = productSku;
            BoughtItemName = order.ItemToBeDeliveredName;
            DeliveryType = order.DeliveryType;
            NumberTier = NumberTiers.Free;
            SimType = order.SimType;
            MSISDN = portIn.MSISDN;
            ICCID = order.ICCID;
            ClientId = portIn.ClientId;
            ClientAddressId = clientAddressId;
            Type = OrderType.PortInSIM;
            SelectedPlanId = order.PrimaryPlanId;
            StoreId = order.StoreId;
            AddedDate = DateTime.UtcNow;
            IndividualCheckComplete = false;
            ExtraSimCount = extraSimCount;
            // The eSIM email is copied only for eSIM orders. For a Regular SIM, ESimEmail stays
            // null even if the request supplied one.
            if (SimType == SimType.eSIM)
                ESimEmail = order.EsimEmail;
        }

        /// <summary>
        /// Overwrites every tracked field with the model's values, nulls included. An update with
        /// no TrackingUrl clears a stored one. A null model leaves the order unchanged.
        /// </summary>
        public void Update(UpdateOrderModel orderModel)
        {
            if (orderModel == null) return;
            Status = orderModel.Status;
            DcStatus = orderModel.DcStatus;
            Note = orderModel.Note;
            DriverName = orderModel.DriverName;
            DriverPhone = orderModel.DriverPhone;
            PrintAWBURL = orderModel.PrintAWBURL;
            TrackingNumber = orderModel.TrackingNumber;
            TrackingUrl = orderModel.TrackingUrl;
            DeliveryCompany = orderModel.DeliveryCompany;
            Signature = orderModel.Signature;
        }

        /// <summary>
        /// Maps the delivery type to the first status. For example, PickFromStore gives
        /// PickUpFromStore, and NoDelivery gives Delivered at once, since nothing ships.
        /// HomeDelivery, and any value not listed, give New.
        /// </summary>
        private OrderOtoStatus SetStatus(PickupType type)
        {
            return type switch
            {
                PickupType.PickFromStore => OrderOtoStatus.PickUpFromStore,
                PickupType.HomeDelivery => OrderOtoStatus.New,
                PickupType.NoDelivery => OrderOtoStatus.Delivered,
                _ => OrderOtoStatus.New
            };
        }
    }
}
