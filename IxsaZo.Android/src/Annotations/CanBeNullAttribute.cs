using System;

namespace IxsaZo.Annotations
{
    /// <summary>
    /// Marks a value that may be null, so callers must check it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class CanBeNullAttribute : Attribute
    {
    }
}
