namespace Player
{
    /// <summary>
    /// What the start-up window decided. ExitApp is the default, so closing the window without a
    /// choice starts nothing.
    /// </summary>
    public enum StartupAction
    {
        ExitApp,
        PlayMove,
        CreateNewFilter,
        EditFilters
    }
}
