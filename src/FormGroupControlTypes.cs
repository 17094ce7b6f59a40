namespace Smart.Blazor
{
    public interface IFormGroupControl
    {
    }

    /// <summary>The kind of control a form field shows.</summary>
    public enum FormGroupControlControlType
    {
        Input
    }

    /// <summary>Where a form field's label stands.</summary>
    public enum FormGroupControlLabelPosition
    {
        Left
    }

    /// <summary>How a form group lays out its fields.</summary>
    public enum FormGroupControlViewMode
    {
        Null
    }
}
