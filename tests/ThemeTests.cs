/*
 * Checks the Xamarin.Forms theme for PlaybackControls: the Generic resource dictionary, the visual
 * tree its control template builds, and the two value converters. Each tree test builds controls
 * and takes the template's root Grid through TemplateRoot. It then finds parts by name or by child
 * position, so the tests depend on the template's part names and layout order. The constructor
 * installs stub platform services, and because xUnit makes a new instance for each test, every
 * test runs with the stub in place.
 */
using System.Linq;
using LibVLCSharp.Forms.Shared;
using LibVLCSharp.Forms.Shared.Converters;
using LibVLCSharp.Forms.Shared.Themes;
using LibVLCSharp.Shared;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    public class ThemeTests
    {
        /// <summary>
        /// Every name here must resolve with FindByName on the template root; a renamed or removed
        /// part fails ControlsTreeFollowsTheControl.
        /// </summary>
        private static readonly string[] PartNames =
        {
            "AspectRatioLabel", "ControlsPanel", "ElapsedTimeLabel", "RemainingTimeLabel", "SeekBar", "ButtonBar",
            "TracksButton", "LockButton", "RewindButton", "PlayPauseButton", "StopButton", "SeekButton",
            "AspectRatioButton", "CastButton", "UnLockControlsPanel", "SwipeToUnLock", "TrackBarLabel",
            "TracksOverlayView", "AudioTracksLabel", "AudioTracksListView", "VideoTracksLabel", "VideoTracksListView",
            "SubtileTracksLabel", "SubtitlesTracksListView"
        };

        public ThemeTests()
        {
            Device.PlatformServices = new Stubs.PlatformServices();
        }

        private static Grid TemplateRoot(PlaybackControls controls)
        {
            // The control is placed in a throwaway page, then its only child is read as the
            // template root. Single throws unless there is exactly one child, and the cast fails
            // if that child is not a Grid.
            new ContentPage { Content = controls };
            return (Grid)controls.Children.Single();
        }

        [Fact]
        public void GenericHoldsTheResourcesThatTheTemplatesLookUp()
        {
            var theme = new Generic();

            // Each key is a resource looked up by name; a missing one fails with the key as the
            // message.
            foreach (var key in new[] { "ObjectToBoolConverter", "BufferingProgressToBoolConverter", "CheckedTrackStyle",
                "TrackNameLabelStyle", "TrackViewCellStyle", "TracksButtonStyle", "LockButtonStyle", "UnLockButtonStyle",
                "TrackTypeLabelStyle", "TracksListViewStyle", "TrackViewCellDataTemplate" })
            {
                Assert.True(theme.ContainsKey(key), key);
            }
            // The implicit style is keyed by the control's full type name. Single requires exactly
            // one setter for ControlTemplateProperty, and its value must be a ControlTemplate.
            var style = (Style)theme[typeof(PlaybackControls).FullName];
            Assert.IsType<ControlTemplate>(style.Setters.Single(setter => setter.Property == TemplatedView.ControlTemplateProperty).Value);
        }

        [Fact]
        public void ControlsTreeFollowsTheControl()
        {
            var startArea = new Label();
            var playPauseStyle = new Style(typeof(Button));
            var controls = new PlaybackControls { ButtonBarStartArea = startArea, PlayPauseButtonStyle = playPauseStyle };
            var root = TemplateRoot(controls);
            // The main panel is the root's first child, and the error label and buffering bar sit
            // at positions 0 and 1 inside it.
            var mainPanel = (StackLayout)root.Children[0];
            var errorLabel = (Label)mainPanel.Children[0];
            var bufferingBar = (ProgressBar)mainPanel.Children[1];

            foreach (var name in PartNames)
            {
                Assert.NotNull(root.FindByName<Element>(name));
            }
            Assert.Equal("Tracks", root.FindByName<Button>("TracksButton").Text);
            Assert.Same(playPauseStyle, root.FindByName<Button>("PlayPauseButton").Style);
            // The start area is expected as the content of the first ContentPresenter in the
            // button bar.
            Assert.Same(startArea, root.FindByName<StackLayout>("ButtonBar").Children.OfType<ContentPresenter>().First().Content);
            var swipe = root.FindByName<SwipeToUnLockView>("SwipeToUnLock");
            // The swipe view's children must be exactly the track bar, fill bar and thumb, in that
            // order.
            Assert.Equal(new View[] { swipe.TrackBar, swipe.FillBar, swipe.Thumb }, swipe.Children);
            Assert.Equal("Unlock", ((Button)swipe.Thumb).Text);

            // The main panel stays hidden until a MediaPlayer is assigned.
            Assert.False(mainPanel.IsVisible);
            controls.MediaPlayer = new MediaPlayer();
            Assert.True(mainPanel.IsVisible);

            Assert.False(errorLabel.IsVisible);
            controls.ErrorMessage = "Network unreachable";
            Assert.Equal("Network unreachable", errorLabel.Text);
            Assert.True(errorLabel.IsVisible);

            // The bar shows only strictly between 0 and 1: 0.25 shows it and 1 hides it, which
            // matches the converter cases below.
            controls.BufferingProgress = 0.25;
            Assert.Equal(0.25, bufferingBar.Progress);
            Assert.True(bufferingBar.IsVisible);
            controls.BufferingProgress = 1;
            Assert.False(bufferingBar.IsVisible);

            // The test expects IsSeekBarVisible to hide the slider's parent panel, so visibility
            // is checked there and not on the slider.
            var seekBarPanel = root.FindByName<Slider>("SeekBar").Parent;
            Assert.True(((View)seekBarPanel).IsVisible);
            controls.IsSeekBarVisible = false;
            Assert.False(((View)seekBarPanel).IsVisible);
        }

        [Fact]
        public void TrackRowShowsTheNameAndTheCheckMarkOnlyWhenSelected()
        {
            var root = TemplateRoot(new PlaybackControls());
            var audioTracks = root.FindByName<ListView>("AudioTracksListView");
            audioTracks.ItemsSource = new[] { new Track("English", true), new Track("French", false) };

            // Each realized cell's view is a row StackLayout. Child 0 holds the check-mark button
            // and child 1 holds the name label, each as the first child of an inner StackLayout.
            var rows = audioTracks.TemplatedItems.Cast<ViewCell>().Select(cell => (StackLayout)cell.View).ToList();
            var checkMarks = rows.Select(row => (Button)((StackLayout)row.Children[0]).Children[0]).ToList();
            var names = rows.Select(row => (Label)((StackLayout)row.Children[1]).Children[0]).ToList();
            Assert.Equal(new[] { "English", "French" }, names.Select(name => name.Text));
            // The check mark is visible only for the selected track: English shows it and French
            // does not.
            Assert.Equal(new[] { true, false }, checkMarks.Select(checkMark => checkMark.IsVisible));
            Assert.Equal("✓", checkMarks[0].Text);
            // The audio and subtitle lists must share one ItemTemplate instance.
            Assert.Same(audioTracks.ItemTemplate, root.FindByName<ListView>("SubtitlesTracksListView").ItemTemplate);
        }

        /// <summary>
        /// Null gives false while an empty string gives true, so any non-null value counts, even an
        /// empty one; ConvertBack throws NotSupportedException.
        /// </summary>
        [Theory]
        [InlineData(null, false)]
        [InlineData("", true)]
        public void ObjectToBoolConverterIsTrueForAnyValue(object value, bool expected)
        {
            var converter = new ObjectToBoolConverter();
            Assert.Equal(expected, converter.Convert(value, typeof(bool), null, null));
            Assert.Throws<System.NotSupportedException>(() => converter.ConvertBack(true, typeof(object), null, null));
        }

        /// <summary>
        /// Both ends give false: 0 and 1 are false and 0.5 is true. ConvertBack throws
        /// NotSupportedException.
        /// </summary>
        [Theory]
        [InlineData(0d, false)]
        [InlineData(0.5, true)]
        [InlineData(1d, false)]
        public void BufferingProgressToBoolConverterIsTrueOnlyBetweenZeroAndOne(double progress, bool expected)
        {
            var converter = new BufferingProgressToBoolConverter();
            Assert.Equal(expected, converter.Convert(progress, typeof(bool), null, null));
            Assert.Throws<System.NotSupportedException>(() => converter.ConvertBack(true, typeof(double), null, null));
        }

        /// <summary>
        /// A minimal list item; the assertions show the row reads Name as the label text and
        /// Selected as the check mark's visibility.
        /// </summary>
        private class Track
        {
            public Track(string name, bool selected)
            {
                Name = name;
                Selected = selected;
            }

            public string Name { get; }

            public bool Selected { get; }
        }
    }
}
