/*
 * Declares an empty interface, so implementing it needs no members.
 */
namespace Smart.Blazor
{
    public interface IChartLocalization
    {
    }
}
