using System;

namespace IxsaZo.Support
{
    public class DataLoadEventArgs : EventArgs
    {
    }
}
