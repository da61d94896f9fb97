// STAND-IN for the Org.Mentalis.Multimedia sound library, which no package registry serves and
// which drives the Windows sound device. It plays nothing: it checks that the file exists and
// keeps the state that the game sets and reads back (volume, repeat, playing).
using System;
using System.IO;

namespace Org.Mentalis.Multimedia
{
    public abstract class MediaFile : IDisposable
    {
        private int volume = 1000;
        private bool playing;

        protected MediaFile(string path)
        {
            if (!File.Exists(path.Replace('\\', System.IO.Path.DirectorySeparatorChar)))
                throw new FileNotFoundException("Media file not found", path);
        }

        /// <summary>Volume from 0 to 1000.</summary>
        public int Volume
        {
            get { return volume; }
            set { volume = Math.Max(0, Math.Min(1000, value)); }
        }

        public bool Repeat { get; set; }

        public void Play() { playing = true; }

        public void Stop() { playing = false; }

        public void Dispose() { playing = false; }
    }

    public class SoundFile : MediaFile
    {
        public SoundFile(string path) : base(path) { }
    }
}
