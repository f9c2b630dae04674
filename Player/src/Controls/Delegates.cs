using PlayerBus;

namespace Player.Controls
{
    /// <summary>
    /// Something on the control was changed by the user and is not saved yet.
    /// </summary>
    public delegate void DirtyEvent();

    /// <summary>
    /// A mark was made in the player, times in seconds from the start of the movie.
    /// </summary>
    public delegate void MarkNotify(double startTime, double endTime);

    /// <summary>
    /// An action was chosen for a filter.
    /// </summary>
    public delegate void FilterAction(Filter appliesTo);

    /// <summary>
    /// A position in the movie, in seconds from its start.
    /// </summary>
    public delegate void TimeChanged(double absoluteTime);

    /// <summary>
    /// Asks the subscriber whether to go on; false stops the action.
    /// </summary>
    public delegate bool GeneralEvent();
}
