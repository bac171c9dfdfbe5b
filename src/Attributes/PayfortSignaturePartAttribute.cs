using System;

namespace TorroRex.Entities.Attributes
{
    /// <summary>
    /// specify the fields required to generate a valid payfort signature
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class PayfortSignaturePartAttribute:Attribute
    {
    }
}
