/*
 * Memberless enum returned by GetPlaybackStatus, which reads zero in the job tests.
 */
namespace AudioSoundEditorApi
{
    public enum enumPlaybackStatus
    {
    }
}
