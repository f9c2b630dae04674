/*
 * Lists the two actions a filter can apply: muting sound or skipping scenes.
 */
namespace PlayerBus
{
    public enum FilterAction
    {
        MuteSound,
        SkipScene
    }
}
