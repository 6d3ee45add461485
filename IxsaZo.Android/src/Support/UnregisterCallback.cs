/*
 * Delegate type that receives a PropertyChangedEventHandler and returns nothing.
 */
using System.ComponentModel;
using System.Linq.Expressions;

namespace IxsaZo.Support
{
    public delegate void UnregisterCallback(PropertyChangedEventHandler eventHandler);
}
