/*
 * Empty event data that Card passes to SwipeRight subscribers from SwiperightHandler.
 */
using System;

namespace Smart.Blazor
{
    public class CardSwipeRightEventArgs : EventArgs
    {
    }
}
