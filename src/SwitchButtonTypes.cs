namespace Smart.Blazor
{
    public interface ISwitchButtonProperties
    {
    }

    /// <summary>When a press on a button counts as a click.</summary>
    public enum ClickMode
    {
        Press,
        Release,
        PressAndRelease
    }

    /// <summary>How the switch button is toggled.</summary>
    public enum SwitchButtonSwitchMode
    {
        Default,
        Click,
        Drag,
        None
    }
}
