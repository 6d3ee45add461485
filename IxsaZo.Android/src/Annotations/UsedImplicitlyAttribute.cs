using System;

namespace IxsaZo.Annotations
{
    /// <summary>
    /// Marks a symbol that is used only through reflection, such as a view created from a layout.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class UsedImplicitlyAttribute : Attribute
    {
    }
}
