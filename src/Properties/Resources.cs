/*
 * Exposes the embedded typewriter WAV, calling GetManifestResourceStream anew each time the
 * property is read.
 */
using System.IO;

namespace MaszynaDoPisania.Properties
{
    internal static class Resources
    {
        // The WAV embedded from Resources\typewriter.wav.
        internal static Stream typewriter =>
            typeof(Resources).Assembly.GetManifestResourceStream("MaszynaDoPisania.Resources.typewriter.wav");
    }
}
