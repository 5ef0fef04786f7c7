using System;

namespace AudioSoundEditorApi
{
    internal class EngineOut
    {
        /// <summary>
        /// The data flow of a WASAPI endpoint; only rendering (output) devices are used.
        /// </summary>
        internal enum EndpointRole
        {
            eRender = 0
        }
    }
}
