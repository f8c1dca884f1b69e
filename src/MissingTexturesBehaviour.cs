namespace TelteRio
{
    /// <summary>
    /// Main casts the MissingTexBehaviour index to this type, so the values follow the order of
    /// its items.
    /// </summary>
    public enum MissingTexturesBehaviour
    {
        // "Leave default texture": nothing is copied.
        LeaveDefault,
        // "Use a particular month texture": the month in Options.DefaultTexture.
        UseDefault,
        // "Use the closest month's texture".
        UseClosest
    }
}
