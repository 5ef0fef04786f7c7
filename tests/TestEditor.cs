using System;
using System.IO;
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

    /// <summary>
    /// Tests that work in a temp folder of their own, made before each test and removed after it.
    /// </summary>
    public abstract class TempFolderTests : IDisposable
    {
        protected readonly string m_dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected TempFolderTests()
        {
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            Directory.Delete(m_dir, true);
        }
    }
}
