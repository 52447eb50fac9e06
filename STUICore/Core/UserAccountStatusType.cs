namespace STUICore.Core
{
    /// <summary>
    /// Status of the online account; INITIALISATION comes first, so an unparsable status reads as it.
    /// </summary>
    public enum UserAccountStatusType
    {
        INITIALISATION,
        STANDBY,
        DISABLE,
        LISTENING_VDRB,
        LOGGING,
        PASSWORD_CHANGED,
        WARNINGS,
        MISSING_CREDENTIALS
    }
}
