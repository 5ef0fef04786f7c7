using AdjRenvatecEngWrapper;
using Moq;
using Xunit;

// The editor keeps static state (the instance that receives engine errors), and the Windows
// Forms tests show modal dialogs: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AudioSoundEditorApi.Tests
{
    /// <summary>
    /// Editors as the library's users make them: constructed, then InitEditor. With a mock, the
    /// mock plays the engine in place of the stand-in after InitEditor.
    /// </summary>
    internal static class TestEditor
    {
        internal static AudioSoundEditorApiObj New()
        {
            AudioSoundEditorApiObj editor = new AudioSoundEditorApiObj();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.InitEditor());
            return editor;
        }

        internal static AudioSoundEditorApiObj New(out Mock<djWrapper> engine)
        {
            AudioSoundEditorApiObj editor = New();
            engine = new Mock<djWrapper>();
            editor.DJ = engine.Object;
            return editor;
        }
    }
}
