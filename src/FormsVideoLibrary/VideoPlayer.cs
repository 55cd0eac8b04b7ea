/*
 * A shared video view and its control surface. Callers ask for playback through Play, which only
 * raises PlayRequested and does nothing else itself. Whatever handles playback writes Status and
 * Duration through the IVideoPlayerController interface. Writing Status that way also raises
 * UpdateStatus, so listeners learn of changes that the public read-only Status keeps other writers
 * from making.
 */
using System;
using Xamarin.Forms;

namespace FormsVideoLibrary
{
    public interface IVideoPlayerController
    {
        VideoStatus Status { get; set; }

        TimeSpan Duration { get; set; }
    }

    public enum VideoStatus
    {
        NotReady,
        Playing,
        Paused
    }

    public class VideoSource
    {
        public string Path { get; private set; }

        public static VideoSource FromResource(string path)
        {
            return new VideoSource { Path = path };
        }
    }

    /// <summary>
    /// The video view of the shared code; the phone's player plays it, listens to PlayRequested
    /// and reports its status and duration through IVideoPlayerController.
    /// </summary>
    public class VideoPlayer : View, IVideoPlayerController
    {
        public event EventHandler UpdateStatus;

        public event EventHandler PlayRequested;

        public VideoSource Source { get; set; }

        public bool AutoPlay { get; set; }

        public bool AreTransportControlsEnabled { get; set; }

        public VideoStatus Status { get; private set; }

        VideoStatus IVideoPlayerController.Status
        {
            get { return Status; }
            set
            {
                Status = value;
                // Raised only on writes through the interface, and raised even when the new status
                // equals the old one.
                UpdateStatus?.Invoke(this, EventArgs.Empty);
            }
        }

        TimeSpan IVideoPlayerController.Duration { get; set; }

        public void Play()
        {
            PlayRequested?.Invoke(this, EventArgs.Empty);
        }
    }
}
