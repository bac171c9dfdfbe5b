/*
 * Request base that adds nothing to the shared gateway query fields.
 */
using Newtonsoft.Json;
using TorroRex.Entities.Attributes;

namespace TorroRex.Entities.API.Models.PaymentModels.Base
{
    public abstract class PayFortRequestBase : PayFortQueryBase
    {
    }
}
