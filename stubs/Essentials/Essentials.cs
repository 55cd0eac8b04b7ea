// Stand-in for the phone's share sheet and browser of Xamarin.Essentials, whose served package
// throws off a phone: it shows on the console what the phone would share and the address it would
// open. Only what the app calls is here.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum BrowserLaunchMode
    {
        SystemPreferred
    }

    public class ShareTextRequest
    {
        public string Uri { get; set; }
        public string Title { get; set; }
    }

    public static class Share
    {
        public static Task RequestAsync(ShareTextRequest request)
        {
            Console.WriteLine($"[share] {request.Title}: {request.Uri}");
            return Task.CompletedTask;
        }
    }

    public static class Browser
    {
        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode)
        {
            Console.WriteLine($"[browser] {uri}");
            return Task.CompletedTask;
        }
    }
}
