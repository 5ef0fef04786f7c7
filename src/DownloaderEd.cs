using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Built by the editor's constructor and bound to it by InitEditor; InitEditorNoPlayback
    /// leaves it unbound.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("01667E3E-7158-4A12-8864-88E6FB0A246B"), ProgId("AudioSoundEditorApiObj.DownloaderEd")]
    public class DownloaderEd
    {
        internal AudioSoundEditorApiObj m_editor;

        public DownloaderEd()
        {
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }
    }
}
