/*
 * An empty marker attribute. It can be applied once to a property, field or parameter, and it is
 * inherited.
 */
using System;

namespace TorroRex.Entites.Attributes
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, Inherited = true, AllowMultiple = false)]
    public class FromUnixTimestampAttribute : Attribute
    {
    }
}
