namespace Player
{
    /// <summary>
    /// Values shared by every window for the life of the program.
    /// </summary>
    public static class GlobalSession
    {
        /// <summary>
        /// Drive given on the command line, e.g. "D:". Empty means any drive.
        /// </summary>
        public static string DriveLetter;

        /// <summary>
        /// Web account the program is linked to, set at start-up.
        /// </summary>
        public static string CurrentUser;
    }
}
