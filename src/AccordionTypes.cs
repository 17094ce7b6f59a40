/*
 * Declares an empty accordion marker interface and the expand modes.
 */
namespace Smart.Blazor
{
    public interface IAccordionProperties
    {
    }

    public enum AccordionExpandMode
    {
        Single,
        SingleFitHeight,
        Multiple,
        Toggle,
        None
    }
}
