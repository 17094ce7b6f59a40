/*
 * Declares only an empty drop down button marker interface.
 */
namespace Smart.Blazor
{
    public interface IDropDownButtonProperties
    {
    }
}
