/*
 * Turns several kinds of order model and view into one uniform payment request carrying price,
 * order id, client, language, email, method and payment system. Each constructor takes the method
 * from the order model, but the price and order id come from whichever side holds them for that
 * order kind. Only the delivery constructor lets the caller choose the payment system; every other
 * constructor fixes it to Payfort.
 */
using TorroRex.Entities.API.Models.OTOModels.DTO;
using TorroRex.Entities.Enums;

namespace TorroRex.Entities.API.Models.PaymentModels.Requests
{
    public class CreateOrderPaymentRequest
    {
        public decimal Price { get; set; }
        public string OrderId { get; set; }
        public int? ClientId { get; set; }
        public ServiceLanguage Language { get; set; }
        public string Email { get; set; }
        public PaymentMethod PaymentMethod { get; set; }
        public PaymentSystemType PaymentSystemType { get; set; }
        /// <summary>
        /// Contractor order
        /// Eg Sim order or invoice order etc ...
        /// </summary>
        /// <param name="orderModel"></param>
        /// <param name="simOrderView"></param>
        /// <param name="clientId"></param>
        /// <param name="language"></param>
        public CreateOrderPaymentRequest(CreateDeliveryOrderModel orderModel, SimOrderView simOrderView, int? clientId, ServiceLanguage language, string email = null, PaymentSystemType paymentSystemType = PaymentSystemType.Payfort)
        {
            // The price comes from the order model here, not from the view, and the order id comes
            // from the SIM order view.
            Price = orderModel.Amount;
            PaymentMethod = orderModel.PaymentMethod;
            OrderId = simOrderView.OrderId;
            ClientId = clientId;
            Language = language;
            Email = email;
            PaymentSystemType = paymentSystemType;
        }
        
        public CreateOrderPaymentRequest(CreateERechargeOrderModel orderModel, ERechargeOrderView eRechargeOrderView, int? clientId, ServiceLanguage language)
        {
            // Price and order id are both read from the e-recharge view, while the email comes
            // from the order model.
            Price = eRechargeOrderView.Price;
            PaymentMethod = orderModel.PaymentMethod;
            OrderId = eRechargeOrderView.OrderId;
            ClientId = clientId;
            Language = language;
            Email = orderModel.Email;
            PaymentSystemType = PaymentSystemType.Payfort;
        }

        public CreateOrderPaymentRequest(CreateInvoiceOrderModel orderModel, InvoiceOrderView invoiceOrderView, int? clientId, ServiceLanguage language)
        {
            Price = invoiceOrderView.Price;
            PaymentMethod = orderModel.PaymentMethod;
            // The invoice view's associated order id is used as the order id, and no email is kept
            // for invoice payments.
            OrderId = invoiceOrderView.AssociatedOrderId;
            ClientId = clientId;
            Language = language;
            Email = null;
            PaymentSystemType = PaymentSystemType.Payfort;
        }

        public CreateOrderPaymentRequest(CreateShopOrderModel orderModel, ShopOrderView shopOrderView, int? clientId, ServiceLanguage language)
        {
            // The shop view's total price is charged; Email is never assigned in this constructor,
            // so it keeps its default of null.
            Price = shopOrderView.TotalPrice;
            PaymentMethod = orderModel.PaymentMethod;
            OrderId = shopOrderView.AssociatedOrderId;
            ClientId = clientId;
            Language = language;
            PaymentSystemType = PaymentSystemType.Payfort;
        }

        public CreateOrderPaymentRequest(CreatePortInOrderModel orderModel, SimOrderView simOrderView, int? clientId, ServiceLanguage language)
        {
            // Like the delivery case, this pairs with a SIM order view, but the price is taken
            // from the port-in model.
            Price = orderModel.Price;
            PaymentMethod = orderModel.PaymentMethod;
            OrderId = simOrderView.OrderId;
            ClientId = clientId;
            Language = language;
            Email = null;
            PaymentSystemType = PaymentSystemType.Payfort;
        }

        public CreateOrderPaymentRequest(RechargeOrderModel orderModel, ERechargeOrderView eRechargeOrderView, int? clientId, ServiceLanguage language)
        {
            // Same mapping as the e-recharge constructor, only fed by a recharge order model.
            Price = eRechargeOrderView.Price;
            PaymentMethod = orderModel.PaymentMethod;
            OrderId = eRechargeOrderView.OrderId;
            ClientId = clientId;
            Language = language;
            Email = orderModel.Email;
            PaymentSystemType = PaymentSystemType.Payfort;
        }
    }
}
