/*
 * Defines two internal attributes that record nullability as bytes: one holds a single Flag, the
 * other an array of flags. Each allows one use per target and is not inherited.
 */
namespace System.Runtime.CompilerServices
{
    [global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::Microsoft.CodeAnalysis.Embedded]
    internal sealed class NullableContextAttribute : global::System.Attribute
    {
        /// <summary>
        /// Set once by the constructor and readonly afterwards.
        /// </summary>
        public readonly byte Flag;

        public NullableContextAttribute(byte flag)
        {
            Flag = flag;
        }
    }

    [global::System.AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    [global::Microsoft.CodeAnalysis.Embedded]
    internal sealed class NullableAttribute : global::System.Attribute
    {
        public readonly byte[] NullableFlags;

        /// <summary>
        /// Wraps the single byte in a one-element array, so both constructors fill the same
        /// NullableFlags field.
        /// </summary>
        public NullableAttribute(byte single)
        {
            NullableFlags = new byte[] { single };
        }

        public NullableAttribute(byte[] nullableFlags)
        {
            // Keeps the caller's array reference without copying it, so later changes to that
            // array show through the readonly field.
            NullableFlags = nullableFlags;
        }
    }
}
