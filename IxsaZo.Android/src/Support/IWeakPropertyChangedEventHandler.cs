/*
 * Exposes a PropertyChangedEventHandler through a read-only property.
 */
using System.ComponentModel;

namespace IxsaZo.Support
{
    public interface IWeakPropertyChangedEventHandler
    {
        PropertyChangedEventHandler Handler { get; }
    }
}
