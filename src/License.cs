namespace Smart.Blazor
{
    /// <summary>
    /// Licence state. No key is held, so the components run as a trial.
    /// </summary>
    public static class License
    {
        public static bool Valid
        {
            get
            {
                return false;
            }
        }
    }
}
