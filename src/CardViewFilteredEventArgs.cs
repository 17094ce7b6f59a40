/*
 * Event data type with no members, so subscribers receive no details.
 */
using System;

namespace Smart.Blazor
{
    public class CardViewFilteredEventArgs : EventArgs
    {
    }
}
