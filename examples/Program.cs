using System;
using System.IO;
using AudioSoundEditorApi;

namespace Example
{
    /// <summary>
    /// Loads a WAV file, reads its duration and format, applies one effect, exports it as WAV
    /// with an ID3v2 title and detects silence, printing each call's result as it goes.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: mono Example.exe <file.wav>");
                return 1;
            }

            AudioSoundEditorApiObj editor = new AudioSoundEditorApiObj();
            Console.WriteLine("InitEditor: " + editor.InitEditor());
            Console.WriteLine("Engine version: " + editor.GetEngineVersion());

            Console.WriteLine("LoadSound: " + editor.LoadSound(args[0]));
            Console.WriteLine("Duration (ms): " + editor.GetSoundDuration() + ", LastError " + editor.LastError);
            Console.WriteLine("Duration: \"" + editor.GetFormattedSoundDuration(true, true) + "\", LastError " + editor.LastError);
            Console.WriteLine("Format: " + editor.GetFrequency() + " Hz, " + editor.GetChannels() + " channel(s), "
                + editor.GetBitsPerSample() + " bits, LastError " + editor.LastError);

            Console.WriteLine("Effects.VolumeFlatApply: " + editor.Effects.VolumeFlatApply(0, -1, 0, 50.0f, enumVolumeScales.SCALE_LINEAR));

            editor.EncodeFormats.FormatToUse = enumEncodingFormats.ENCODING_FORMAT_WAV;
            editor.EncodeFormats.WAV.EncodeMode = enumWavEncodeModes.WAV_ENCODE_PCM_S16;
            string strOutput = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(args[0])),
                Path.GetFileNameWithoutExtension(args[0]) + "-out.wav");
            Console.WriteLine("ExportToFile " + strOutput + ": " + editor.ExportToFile(-1, -1, 0, 0, -1, strOutput));

            Console.WriteLine("ID3V2_TextFrameSet TIT2: " + editor.TagsEditor.ID3V2_TextFrameSet("TIT2", "Example"));
            Console.WriteLine("ID3V2_TextFrameGet TIT2: \"" + editor.TagsEditor.ID3V2_TextFrameGet("TIT2") + "\", LastError " + editor.LastError);

            Console.WriteLine("SilencePositionsDetect: " + editor.SilencePositionsDetect(10, 500, true));
            Console.WriteLine("SilencePositionsGetNum: " + editor.SilencePositionsGetNum() + ", LastError " + editor.LastError);

            editor.Dispose();
            Console.WriteLine("Dispose: " + editor.LastError);
            return 0;
        }
    }
}
