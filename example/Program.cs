/*
 * Runs two checks in turn and prints what each finds. The first sets Device.PlatformServices and
 * builds the themed playback controls with a player, an error message and a buffering progress. It
 * then walks the template's view tree by child index and by name to print its parts and the audio
 * track rows. The second wraps a JavaVideoOutput's handle as IVLCVout, calls the binding's methods
 * and reads back from the Java object what each call delivered.
 */
using System;
using System.Linq;
using Android.Runtime;
using Android.Views;
using LibVLCSharp.Forms.Shared;
using LibVLCSharp.Shared;
using Org.Galrivex.Libvlc;
using Stubs;
using Xamarin.Forms;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            ShowPlaybackControls();
            CallJavaVideoOutput();
        }

        private static void ShowPlaybackControls()
        {
            // No renderer here: the stand-in platform from stubs/ lets Xamarin.Forms run.
            Device.PlatformServices = new PlatformServices();

            var controls = new PlaybackControls
            {
                MediaPlayer = new MediaPlayer(),
                ErrorMessage = "Network unreachable",
                BufferingProgress = 0.4
            };
            var page = new ContentPage { Content = controls };
            // These casts and indexes follow the layout of the theme's control template. If that
            // template's order or types change, they throw InvalidCastException or
            // ArgumentOutOfRangeException instead of printing.
            var root = (Grid)controls.Children[0];
            var mainPanel = (StackLayout)root.Children[0];
            var errorLabel = (Label)mainPanel.Children[0];
            var bufferingBar = (ProgressBar)mainPanel.Children[1];

            Console.WriteLine($"page: {page.Content.GetType().Name}, main panel visible: {mainPanel.IsVisible}");
            Console.WriteLine($"error label: \"{errorLabel.Text}\", visible: {errorLabel.IsVisible}");
            Console.WriteLine($"buffering bar: {bufferingBar.Progress}, visible: {bufferingBar.IsVisible}");
            // FindByName gives null for a name the template's name scope lacks, and .Text then
            // throws NullReferenceException.
            Console.WriteLine($"tracks button: \"{root.FindByName<Button>("TracksButton").Text}\", " +
                $"lock button: \"{root.FindByName<Button>("LockButton").Text}\"");

            var audioTracks = root.FindByName<ListView>("AudioTracksListView");
            audioTracks.ItemsSource = new[]
            {
                new Track { Name = "English", Selected = true },
                new Track { Name = "French" }
            };
            foreach (ViewCell cell in audioTracks.TemplatedItems)
            {
                var row = (StackLayout)cell.View;
                var checkMark = (Button)((StackLayout)row.Children[0]).Children[0];
                var name = (Label)((StackLayout)row.Children[1]).Children[0];
                // A hidden check mark prints as a space, so every track name starts in the same
                // column.
                Console.WriteLine($"audio track: {(checkMark.IsVisible ? checkMark.Text : " ")} {name.Text}");
            }
        }

        private static void CallJavaVideoOutput()
        {
            // The stand-in Java object from stubs/, and the binding's view of it.
            var java = new JavaVideoOutput();
            // JavaVideoOutput is not an IVLCVout, so GetObject builds the invoker that the
            // interface's Register attribute names, around the same handle. The next line prints
            // that invoker's type.
            var vout = Java.Lang.Object.GetObject<IVLCVout>(java.Handle, JniHandleOwnership.DoNotTransfer);
            Console.WriteLine($"binding: {vout.GetType().Name}");

            var videoView = new SurfaceView();
            vout.SetVideoView(videoView);
            Console.WriteLine($"video view arrived: {java.VideoView == videoView}");
            var subtitlesSurface = new Surface();
            // A null holder goes over as a Java null, so the holder part of the next line prints
            // null.
            vout.SetSubtitlesSurface(subtitlesSurface, null);
            Console.WriteLine($"subtitles surface arrived: {java.SubtitlesSurface == subtitlesSurface}, " +
                $"holder: {java.SubtitlesSurfaceHolder?.ToString() ?? "null"}");
            vout.SetWindowSize(1280, 720);
            Console.WriteLine($"window size: {java.WindowWidth}x{java.WindowHeight}");
            vout.SendMouseEvent(1, 0, 640, 360);
            Console.WriteLine($"mouse event: {string.Join(", ", java.MouseEvent)}");
            var callback = new Callback();
            vout.AddCallback(callback);
            Console.WriteLine($"callback added: {java.Callbacks.Single() == callback}");
            vout.AttachViews();
            Console.WriteLine($"views attached: {vout.AreViewsAttached()}");
            vout.DetachViews();
            Console.WriteLine($"views attached: {vout.AreViewsAttached()}");
        }

        private class Track
        {
            public string Name { get; set; }

            public bool Selected { get; set; }
        }

        /// <summary>
        /// Made with new as a Java.Lang.Object, it gets a handle of its own. The Java side resolves
        /// that handle back to this same instance, which the Single() check compares.
        /// </summary>
        private class Callback : Java.Lang.Object, IVLCVout.ICallback
        {
        }
    }
}
