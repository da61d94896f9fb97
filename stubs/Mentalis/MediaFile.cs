// STAND-IN for the Org.Mentalis.Multimedia sound library, which no package registry serves and
// which drives the Windows sound device. It plays nothing: it checks that the file exists and
// keeps the state that the game sets and reads back (volume and repeat).
using System;
using System.IO;

namespace Org.Mentalis.Multimedia
{
    public abstract class MediaFile : IDisposable
    {
        protected MediaFile(string path)
        {
            if (!File.Exists(path.Replace('\\', System.IO.Path.DirectorySeparatorChar)))
                throw new FileNotFoundException("Media file not found", path);
        }

        /// <summary>Volume from 0 to 1000.</summary>
        public int Volume { get; set; } = 1000;

        public bool Repeat { get; set; }

        public void Play() { }

        public void Stop() { }

        public void Dispose() { }
    }

    public class SoundFile : MediaFile
    {
        public SoundFile(string path) : base(path) { }
    }
}
