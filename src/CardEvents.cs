/*
 * Declares four card swipe handler delegates, each taking a sender and the args class named in its
 * signature.
 */
namespace Smart.Blazor
{
    public delegate void CardSwipebottomedEventHandler(object sender, CardSwipebottomedEventArgs args);
    public delegate void CardSwipedLeftEventHandler(object sender, CardSwipedLeftEventArgs args);
    public delegate void CardSwipeRightEventHandler(object sender, CardSwipeRightEventArgs args);
    public delegate void CardSwipetopedEventHandler(object sender, CardSwipetopedEventArgs args);
}
