using System.Runtime.InteropServices;

namespace AudioSoundEditorApi
{
    /// <summary>
    /// Built and bound to the editor by EffectsMan.Init.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("4C954944-B223-4EBE-AAA8-28498A83C02A"), ProgId("AudioSoundEditorApiObj.CurveDesignerMan")]
    public class CurveDesignerMan
    {
        /// <summary>
        /// Only Init assigns this, so it stays null until Init has run.
        /// </summary>
        internal AudioSoundEditorApiObj m_editor;

        /// <summary>
        /// This is the public parameterless constructor needed for COM creation. The object has no
        /// editor until Init is called.
        /// </summary>
        public CurveDesignerMan()
        {
        }

        internal void Init(AudioSoundEditorApiObj sender)
        {
            m_editor = sender;
        }
    }
}
