/*
 * Declares the handler delegates for the password text box's change and changing events.
 */
namespace Smart.Blazor
{
    public delegate void PasswordTextBoxChangedEventHandler(object sender, PasswordTextBoxChangedEventArgs args);
    public delegate void PasswordTextBoxChangingEventHandler(object sender, PasswordTextBoxChangingEventArgs args);
}
