/*
 * Event argument that carries one flag saying whether the close button should be enabled.
 */
using System;

namespace BA.Tools
{
    [Serializable]
    public class EnableCloseButtonEventArgs : EventArgs
    {
        public bool Enabled { get; set; }

        public EnableCloseButtonEventArgs(bool enabled)
        {
            Enabled = enabled;
        }
    }
}
