/*
 * Event-argument type that adds no data or behavior beyond EventArgs.
 */
using System;

namespace Smart.Blazor
{
    public class TankChangedEventArgs : EventArgs
    {
        public TankChangedEventArgs()
        {
        }
    }
}
