/*
 * Empty event data that Card passes to Swipebottomed subscribers from SwipebottomHandler.
 */
using System;

namespace Smart.Blazor
{
    public class CardSwipebottomedEventArgs : EventArgs
    {
    }
}
