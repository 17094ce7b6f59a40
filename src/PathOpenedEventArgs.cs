/*
 * An EventArgs subclass that adds no properties, so handlers get no extra data.
 */
using System;

namespace Smart.Blazor
{
    public class PathOpenedEventArgs : EventArgs
    { 
        public PathOpenedEventArgs()
        {
        }
    }
}
