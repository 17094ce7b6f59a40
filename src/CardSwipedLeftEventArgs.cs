/*
 * Empty event data that Card passes to SwipedLeft subscribers from SwipeleftHandler.
 */
using System;

namespace Smart.Blazor
{
    public class CardSwipedLeftEventArgs : EventArgs
    {
    }
}
