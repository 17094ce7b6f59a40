/*
 * Empty event data that Card passes to Swipetoped subscribers from SwipetopHandler.
 */
using System;

namespace Smart.Blazor
{
    public class CardSwipetopedEventArgs : EventArgs
    {
    }
}
