// Stand-in for the Unity engine: video playback by frame count and rate; there is no decoding and no picture.
using System;

namespace UnityEngine.Video
{
    public class VideoClip
    {
        public string name;
        public ulong frameCount;
        public double frameRate = 30;

        public VideoClip(string name, ulong frameCount)
        {
            this.name = name;
            this.frameCount = frameCount;
        }
    }

    public class VideoPlayer : Behaviour
    {
        VideoClip current;
        double position;
        bool playing;
        bool prepared;

        /// <summary>Another clip starts from 0 and keeps playing if the player was; the same clip changes nothing.</summary>
        public VideoClip clip
        {
            get { return current; }
            set
            {
                if (value == current) return;
                current = value;
                position = 0;
                playing = prepared = playing && value != null;
            }
        }

        public ulong frameCount { get { return current == null ? 0 : current.frameCount; } }
        public long frame { get { return current == null ? 0 : (long)(position * current.frameRate + 1e-6); } }
        public bool isPlaying { get { return playing; } }
        public bool isPrepared { get { return prepared; } }
        long last { get { return (long)frameCount - 1; } }

        /// <summary>Seconds, kept within the clip.</summary>
        public double time
        {
            get { return position; }
            set { position = current == null ? 0 : Math.Clamp(value, 0, last / current.frameRate); }
        }

        /// <summary>From the last frame it starts again from 0.</summary>
        public void Play()
        {
            if (current == null) return;
            if (frame >= last) position = 0;
            playing = prepared = true;
        }

        public void Pause()
        {
            playing = false;
        }

        public void Stop()
        {
            playing = prepared = false;
            position = 0;
        }

        /// <summary>Moves on with game time; at the last frame it stops there, as there is no loop.</summary>
        internal void Advance(double seconds)
        {
            if (!playing) return;
            position += seconds;
            if (frame < last) return;
            position = last / current.frameRate;
            playing = false;
        }
    }
}
