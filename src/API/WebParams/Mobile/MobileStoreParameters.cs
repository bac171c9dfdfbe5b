/*
 * Extends WebParameters with one optional City string that carries no ExpressionParsing or schema
 * attribute.
 */
using NJsonSchema.Annotations;
using TorroRex.Entities.API.WebParams.Base;
using TorroRex.Entites.Attributes;

namespace TorroRex.Entities.API.WebParams.Mobile
{
    public class MobileStoreParameters : WebParameters
    {
        public string City { get; set; }
    }
}
