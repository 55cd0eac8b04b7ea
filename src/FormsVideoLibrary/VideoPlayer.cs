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
}
