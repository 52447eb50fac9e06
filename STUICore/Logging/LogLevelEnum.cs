namespace STUICore.Logging
{
    /// <summary>
    /// Level of a message written through UILoger.
    /// </summary>
    public enum LogLevelEnum
    {
        Error,
        Warning,
        Information
    }
}
