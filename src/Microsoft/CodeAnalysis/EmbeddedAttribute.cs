/*
 * Internal, sealed marker attribute with no members, allowed on types, constructors, methods,
 * properties, fields and events; the nullable attribute classes carry it.
 */
namespace Microsoft.CodeAnalysis
{
    using System;

    [global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Delegate)]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal sealed class EmbeddedAttribute : System.Attribute
    {
    }
}
