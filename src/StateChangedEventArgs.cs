using System;

namespace App
{
    /// <summary>
    /// Payload of StateChangedHandler; it carries nothing beyond EventArgs.
    /// </summary>
    public class StateChangedEventArgs : EventArgs
    {
    }
}
