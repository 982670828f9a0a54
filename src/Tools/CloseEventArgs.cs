/*
 * Event argument type that carries no data, used to signal a close.
 */
using System;

namespace BA.Tools
{
    [Serializable]
    public class CloseEventArgs : EventArgs
    {
        public CloseEventArgs()
        {
        }
    }
}
