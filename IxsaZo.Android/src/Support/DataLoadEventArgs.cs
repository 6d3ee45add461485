using System;

namespace IxsaZo.Support
{
    public class DataLoadEventArgs : EventArgs
    {
        public DataLoadEventArgs(bool failed = false)
        {
            Failed = failed;
        }

        /// <summary>
        /// True when the load ended without data.
        /// </summary>
        public bool Failed { get; }
    }
}
