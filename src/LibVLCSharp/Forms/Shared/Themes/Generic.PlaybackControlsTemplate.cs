/*
 * Builds, in code, the visual tree for a templated media control's playback controls. The tree is
 * a Grid root holding a vertical stack (messages, time labels, seek bar, button bar,
 * swipe-to-unlock strip) and a hidden overlay of audio, video and subtitle track lists layered
 * over it. LoadDataTemplate first creates every element and registers the ones that need names in
 * a NameScope on the root. It then sets template bindings and styles and adds children into their
 * parents. Styles, converters and the cell template come from FindStaticResource, which searches
 * parentValues in order and then the application resources, so parentValues must be assigned
 * before LoadDataTemplate runs.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using LibVLCSharp.Forms.Shared;

namespace LibVLCSharp.Forms.Shared.Themes
{
    public partial class Generic
    {
        private sealed partial class PlaybackControlsTemplate
        {
            /// <summary>
            /// These are the lookup sources for FindStaticResource, scanned from index 0 upward, so
            /// an earlier entry wins over a later one holding the same key. An entry counts only if
            /// it is a ResourceDictionary or a VisualElement; other objects are passed over, and a
            /// null array falls through to the application resources.
            /// </summary>
            internal object[] parentValues;

            /// <summary>
            /// Returns the root Grid typed as object. Each call builds a fresh tree with its own
            /// NameScope, so controls using this template never share element instances.
            /// </summary>
            internal object LoadDataTemplate()
            {
                // All elements exist before any wiring. That lets names be registered and
                // cross-references be made before the tree is put together, such as the unlock
                // button handed to the swipe view as its thumb.
                var errorMessageLabel = new Label();
                var bufferingProgressBar = new ProgressBar();
                var aspectRatioLabel = new Label();
                var elapsedTimeLabel = new Label();
                var elapsedTimePanel = new StackLayout();
                var remainingTimeLabel = new Label();
                var remainingTimePanel = new StackLayout();
                var timePanel = new StackLayout();
                var seekBar = new Slider();
                var seekBarPanel = new StackLayout();
                var tracksButton = new Button();
                var lockButton = new Button();
                var buttonBarStartPanel = new StackLayout();
                var buttonBarStartArea = new ContentPresenter();
                var rewindButton = new Button();
                var playPauseButton = new Button();
                var stopButton = new Button();
                var seekButton = new Button();
                var mainButtonsPanel = new StackLayout();
                var buttonBarEndArea = new ContentPresenter();
                var aspectRatioButton = new Button();
                var castButton = new Button();
                var buttonBarEndPanel = new StackLayout();
                var buttonBar = new StackLayout();
                var controlsPanel = new StackLayout();
                var unLockButton = new Button();
                var trackBarLabel = new Label();
                var trackBar = new Frame();
                var fillBar = new Frame();
                var swipeToUnLock = new SwipeToUnLockView();
                var unLockControlsPanel = new StackLayout();
                var mainPanel = new StackLayout();
                var audioTracksRow = new RowDefinition();
                var videoTracksRow = new RowDefinition();
                var subtitlesTracksRow = new RowDefinition();
                var audioTracksLabel = new Label();
                var audioTracksListView = new ListView();
                var audioTracksPanel = new StackLayout();
                var videoTracksLabel = new Label();
                var videoTracksListView = new ListView();
                var videoTracksPanel = new StackLayout();
                var subtitlesTracksLabel = new Label();
                var subtitlesTracksListView = new ListView();
                var subtitlesTracksPanel = new StackLayout();
                var tracksGrid = new Grid();
                var tracksScrollView = new ScrollView();
                var tracksOverlayView = new ContentView();
                var root = new Grid();

                // Attaching the scope to root lets name lookups within this tree resolve the names
                // below. Unregistered elements cannot be found this way, such as the error label,
                // the buffering bar and the two ContentPresenters.
                var nameScope = new NameScope();
                NameScope.SetNameScope(root, nameScope);
                // Each name must be unique within this scope. Registration also copies the name
                // into StyleId where that is still null.
                RegisterName(nameScope, "AspectRatioLabel", aspectRatioLabel);
                RegisterName(nameScope, "ControlsPanel", controlsPanel);
                RegisterName(nameScope, "ElapsedTimeLabel", elapsedTimeLabel);
                RegisterName(nameScope, "RemainingTimeLabel", remainingTimeLabel);
                RegisterName(nameScope, "SeekBar", seekBar);
                RegisterName(nameScope, "ButtonBar", buttonBar);
                RegisterName(nameScope, "TracksButton", tracksButton);
                RegisterName(nameScope, "LockButton", lockButton);
                RegisterName(nameScope, "RewindButton", rewindButton);
                RegisterName(nameScope, "PlayPauseButton", playPauseButton);
                RegisterName(nameScope, "StopButton", stopButton);
                RegisterName(nameScope, "SeekButton", seekButton);
                RegisterName(nameScope, "AspectRatioButton", aspectRatioButton);
                RegisterName(nameScope, "CastButton", castButton);
                RegisterName(nameScope, "UnLockControlsPanel", unLockControlsPanel);
                RegisterName(nameScope, "SwipeToUnLock", swipeToUnLock);
                RegisterName(nameScope, "TrackBarLabel", trackBarLabel);
                RegisterName(nameScope, "TracksOverlayView", tracksOverlayView);
                RegisterName(nameScope, "AudioTracksLabel", audioTracksLabel);
                RegisterName(nameScope, "AudioTracksListView", audioTracksListView);
                RegisterName(nameScope, "VideoTracksLabel", videoTracksLabel);
                RegisterName(nameScope, "VideoTracksListView", videoTracksListView);
                RegisterName(nameScope, "SubtileTracksLabel", subtitlesTracksLabel);
                RegisterName(nameScope, "SubtitlesTracksListView", subtitlesTracksListView);

                // A TemplateBinding reads the named property from the control this template is
                // applied to. Here the whole stack's visibility follows MediaPlayer through the
                // resource under ObjectToBoolConverter; if that key is not found, the converter
                // argument is null and the binding runs without one.
                mainPanel.SetBinding(VisualElement.IsVisibleProperty, new TemplateBinding("MediaPlayer",
                    converter: (IValueConverter)FindStaticResource("ObjectToBoolConverter")));
                // A StackLayout stacks children in the order they are added: error label,
                // buffering bar, aspect ratio label, controls panel, then the unlock panel.
                mainPanel.Spacing = 0d;

                // One ErrorMessage value drives both the label's text and, through the converter,
                // whether it shows.
                errorMessageLabel.SetBinding(Label.TextProperty, new TemplateBinding("ErrorMessage"));
                errorMessageLabel.SetBinding(VisualElement.StyleProperty, new TemplateBinding("MessageStyle"));
                errorMessageLabel.SetBinding(VisualElement.IsVisibleProperty, new TemplateBinding("ErrorMessage",
                    converter: (IValueConverter)FindStaticResource("ObjectToBoolConverter")));
                mainPanel.Children.Add(errorMessageLabel);

                bufferingProgressBar.SetBinding(VisualElement.StyleProperty, new TemplateBinding("BufferingProgressBarStyle"));
                bufferingProgressBar.SetBinding(ProgressBar.ProgressProperty, new TemplateBinding("BufferingProgress"));
                // Progress and visibility share the BufferingProgress source; only the visibility
                // binding passes through a converter.
                bufferingProgressBar.SetBinding(VisualElement.IsVisibleProperty, new TemplateBinding("BufferingProgress",
                    converter: (IValueConverter)FindStaticResource("BufferingProgressToBoolConverter")));
                mainPanel.Children.Add(bufferingProgressBar);

                // The aspect ratio label shares MessageStyle with the error label. Its text is not
                // bound here, and it is reachable through the name AspectRatioLabel.
                aspectRatioLabel.SetBinding(VisualElement.StyleProperty, new TemplateBinding("MessageStyle"));
                mainPanel.Children.Add(aspectRatioLabel);

                controlsPanel.SetBinding(VisualElement.StyleProperty, new TemplateBinding("ControlsPanelStyle"));

                // In this horizontal stack, Start pins the elapsed time to the start edge.
                // EndAndExpand lets the remaining-time panel take the leftover width and sit at
                // its far end, pushing the two labels apart.
                timePanel.Orientation = StackOrientation.Horizontal;
                elapsedTimePanel.Orientation = StackOrientation.Horizontal;
                elapsedTimePanel.HorizontalOptions = LayoutOptions.Start;
                elapsedTimeLabel.SetBinding(VisualElement.StyleProperty, new TemplateBinding("ElapsedTimeLabelStyle"));
                elapsedTimePanel.Children.Add(elapsedTimeLabel);
                timePanel.Children.Add(elapsedTimePanel);
                remainingTimePanel.Orientation = StackOrientation.Horizontal;
                remainingTimePanel.HorizontalOptions = LayoutOptions.EndAndExpand;
                remainingTimeLabel.SetBinding(VisualElement.StyleProperty, new TemplateBinding("RemainingTimeLabelStyle"));
                remainingTimePanel.Children.Add(remainingTimeLabel);
                timePanel.Children.Add(remainingTimePanel);
                controlsPanel.Children.Add(timePanel);

                seekBarPanel.Orientation = StackOrientation.Horizontal;
                // The whole seek row collapses when IsSeekBarVisible is false, not only the slider
                // inside it.
                seekBarPanel.SetBinding(VisualElement.IsVisibleProperty, new TemplateBinding("IsSeekBarVisible"));
                seekBarPanel.Spacing = 0d;
                seekBar.SetBinding(VisualElement.StyleProperty, new TemplateBinding("SeekBarStyle"));
                seekBarPanel.Children.Add(seekBar);
                controlsPanel.Children.Add(seekBarPanel);

                // Button bar order from start to end: the tracks and lock buttons, the
                // ButtonBarStartArea presenter, the centered main buttons, the ButtonBarEndArea
                // presenter, then the aspect ratio and cast buttons.
                buttonBar.Orientation = StackOrientation.Horizontal;
                buttonBar.SetBinding(VisualElement.StyleProperty, new TemplateBinding("ButtonBarStyle"));

                buttonBarStartPanel.Orientation = StackOrientation.Horizontal;
                buttonBarStartPanel.HorizontalOptions = LayoutOptions.Start;
                buttonBarStartPanel.VerticalOptions = LayoutOptions.Center;
                // Tracks and lock take a style looked up once from resources, while the other
                // buttons bind theirs to the templated control. Replacing these resources after
                // the tree is built therefore leaves the two buttons unchanged.
                tracksButton.Style = (Style)FindStaticResource("TracksButtonStyle");
                buttonBarStartPanel.Children.Add(tracksButton);
                lockButton.Style = (Style)FindStaticResource("LockButtonStyle");
                buttonBarStartPanel.Children.Add(lockButton);
                buttonBar.Children.Add(buttonBarStartPanel);

                // The presenter shows whatever view the templated control supplies as
                // ButtonBarStartArea, beside the built-in buttons.
                buttonBarStartArea.SetBinding(ContentPresenter.ContentProperty, new TemplateBinding("ButtonBarStartArea"));
                buttonBarStartArea.HorizontalOptions = LayoutOptions.Start;
                buttonBarStartArea.VerticalOptions = LayoutOptions.Center;
                buttonBar.Children.Add(buttonBarStartArea);

                mainButtonsPanel.Orientation = StackOrientation.Horizontal;
                // CenterAndExpand makes this panel absorb the bar's spare width and center itself
                // within it. That keeps the transport buttons between the start and end groups.
                mainButtonsPanel.HorizontalOptions = LayoutOptions.CenterAndExpand;
                mainButtonsPanel.VerticalOptions = LayoutOptions.Center;
                rewindButton.SetBinding(VisualElement.StyleProperty, new TemplateBinding("RewindButtonStyle"));
                mainButtonsPanel.Children.Add(rewindButton);
                playPauseButton.SetBinding(VisualElement.StyleProperty, new TemplateBinding("PlayPauseButtonStyle"));
                mainButtonsPanel.Children.Add(playPauseButton);
                stopButton.SetBinding(VisualElement.StyleProperty, new TemplateBinding("StopButtonStyle"));
                mainButtonsPanel.Children.Add(stopButton);
                seekButton.SetBinding(VisualElement.StyleProperty, new TemplateBinding("SeekButtonStyle"));
                mainButtonsPanel.Children.Add(seekButton);
                buttonBar.Children.Add(mainButtonsPanel);

                buttonBarEndArea.SetBinding(ContentPresenter.ContentProperty, new TemplateBinding("ButtonBarEndArea"));
                buttonBarEndArea.HorizontalOptions = LayoutOptions.End;
                buttonBarEndArea.VerticalOptions = LayoutOptions.Center;
                buttonBar.Children.Add(buttonBarEndArea);

                buttonBarEndPanel.Orientation = StackOrientation.Horizontal;
                buttonBarEndPanel.HorizontalOptions = LayoutOptions.End;
                buttonBarEndPanel.VerticalOptions = LayoutOptions.Center;
                aspectRatioButton.SetBinding(VisualElement.StyleProperty, new TemplateBinding("AspectRatioButtonStyle"));
                buttonBarEndPanel.Children.Add(aspectRatioButton);
                castButton.SetBinding(VisualElement.StyleProperty, new TemplateBinding("CastButtonStyle"));
                buttonBarEndPanel.Children.Add(castButton);
                buttonBar.Children.Add(buttonBarEndPanel);

                controlsPanel.Children.Add(buttonBar);
                mainPanel.Children.Add(controlsPanel);

                // The unlock strip starts hidden, and nothing in this method shows it; other code
                // can reach it through the name UnLockControlsPanel.
                unLockControlsPanel.SetBinding(VisualElement.StyleProperty, new TemplateBinding("UnLockControlsPanelStyle"));
                unLockControlsPanel.IsVisible = false;
                // The requested height of 60 is twice the track bar's corner radius of 30 set
                // below.
                swipeToUnLock.HeightRequest = 60d;
                swipeToUnLock.VerticalOptions = LayoutOptions.Center;
                // The unlock button is never added to a panel here. It enters the tree only as the
                // swipe view's Thumb, assigned through SetValue on the view's bindable property.
                unLockButton.IsVisible = true;
                unLockButton.Style = (Style)FindStaticResource("UnLockButtonStyle");
                swipeToUnLock.SetValue(SwipeToUnLockView.ThumbProperty, unLockButton);
                // The track bar and fill bar share the same background, no padding and no shadow,
                // and differ only in corner radius, 30 against 20. The track bar hosts the
                // registered TrackBarLabel as its content.
                trackBar.Padding = new Thickness(0d);
                trackBar.BackgroundColor = new Color(0.10980392247438431, 0.10980392247438431, 0.10980392247438431, 1d);
                trackBar.CornerRadius = 30f;
                trackBar.HasShadow = false;
                trackBarLabel.HorizontalOptions = LayoutOptions.CenterAndExpand;
                trackBarLabel.TextColor = Color.White;
                trackBarLabel.VerticalOptions = LayoutOptions.CenterAndExpand;
                trackBar.Content = trackBarLabel;
                swipeToUnLock.SetValue(SwipeToUnLockView.TrackBarProperty, trackBar);
                fillBar.Padding = new Thickness(0d);
                fillBar.BackgroundColor = new Color(0.10980392247438431, 0.10980392247438431, 0.10980392247438431, 1d);
                fillBar.CornerRadius = 20f;
                fillBar.HasShadow = false;
                swipeToUnLock.SetValue(SwipeToUnLockView.FillBarProperty, fillBar);
                unLockControlsPanel.Children.Add(swipeToUnLock);
                mainPanel.Children.Add(unLockControlsPanel);

                // mainPanel goes into the root Grid first and the overlay last. With no row or
                // column set, both occupy the same cell and the later child draws on top, so the
                // track overlay covers the controls when shown.
                root.Children.Add(mainPanel);

                // The overlay starts hidden and is reachable through the name TracksOverlayView.
                tracksOverlayView.HeightRequest = 300d;
                tracksOverlayView.HorizontalOptions = LayoutOptions.FillAndExpand;
                tracksOverlayView.VerticalOptions = LayoutOptions.FillAndExpand;
                AbsoluteLayout.SetLayoutBounds(tracksOverlayView, new Rectangle(0d, 0d, 1d, 1d));
                AbsoluteLayout.SetLayoutFlags(tracksOverlayView, AbsoluteLayoutFlags.All);
                tracksOverlayView.IsVisible = false;
                tracksOverlayView.BackgroundColor = new Color(0d, 0d, 0d, 0.49803921580314636);

                // Vertical scrolling with the scroll bar hidden lets the three track sections grow
                // taller than the overlay and still be reached by swiping.
                tracksScrollView.VerticalScrollBarVisibility = ScrollBarVisibility.Never;
                tracksScrollView.HorizontalOptions = LayoutOptions.FillAndExpand;
                tracksScrollView.VerticalOptions = LayoutOptions.Fill;
                tracksScrollView.Orientation = ScrollOrientation.Vertical;

                // Auto rows size to their panel's content, so a short list gets a short row
                // instead of a fixed share of the height.
                audioTracksRow.Height = GridLength.Auto;
                tracksGrid.RowDefinitions.Add(audioTracksRow);
                videoTracksRow.Height = GridLength.Auto;
                tracksGrid.RowDefinitions.Add(videoTracksRow);
                subtitlesTracksRow.Height = GridLength.Auto;
                tracksGrid.RowDefinitions.Add(subtitlesTracksRow);

                // Grid.SetRow sets an attached property, so setting it before the panel is added
                // still places it. Rows 0, 1 and 2 put audio, video and subtitles from top to
                // bottom.
                Grid.SetRow(audioTracksPanel, 0);
                audioTracksPanel.HorizontalOptions = LayoutOptions.FillAndExpand;
                // The three sections use the same three resource keys for label style, cell
                // template and list style. Here they differ only in row and registered names.
                audioTracksLabel.Style = (Style)FindStaticResource("TrackTypeLabelStyle");
                audioTracksPanel.Children.Add(audioTracksLabel);
                audioTracksListView.ItemTemplate = (DataTemplate)FindStaticResource("TrackViewCellDataTemplate");
                audioTracksListView.Style = (Style)FindStaticResource("TracksListViewStyle");
                audioTracksPanel.Children.Add(audioTracksListView);
                tracksGrid.Children.Add(audioTracksPanel);

                Grid.SetRow(videoTracksPanel, 1);
                videoTracksPanel.HorizontalOptions = LayoutOptions.FillAndExpand;
                videoTracksLabel.Style = (Style)FindStaticResource("TrackTypeLabelStyle");
                videoTracksPanel.Children.Add(videoTracksLabel);
                videoTracksListView.ItemTemplate = (DataTemplate)FindStaticResource("TrackViewCellDataTemplate");
                videoTracksListView.Style = (Style)FindStaticResource("TracksListViewStyle");
                videoTracksPanel.Children.Add(videoTracksListView);
                tracksGrid.Children.Add(videoTracksPanel);

                Grid.SetRow(subtitlesTracksPanel, 2);
                subtitlesTracksPanel.HorizontalOptions = LayoutOptions.FillAndExpand;
                subtitlesTracksLabel.Style = (Style)FindStaticResource("TrackTypeLabelStyle");
                subtitlesTracksPanel.Children.Add(subtitlesTracksLabel);
                subtitlesTracksListView.ItemTemplate = (DataTemplate)FindStaticResource("TrackViewCellDataTemplate");
                subtitlesTracksListView.Style = (Style)FindStaticResource("TracksListViewStyle");
                subtitlesTracksPanel.Children.Add(subtitlesTracksListView);
                tracksGrid.Children.Add(subtitlesTracksPanel);

                tracksScrollView.Content = tracksGrid;
                tracksOverlayView.Content = tracksScrollView;
                root.Children.Add(tracksOverlayView);

                // root now holds mainPanel and the overlay and carries the name scope filled
                // above.
                return root;
            }

            /// <summary>
            /// Registers the element under the name, then copies the name into StyleId only when
            /// StyleId is null, so a StyleId set earlier is kept.
            /// </summary>
            private static void RegisterName(INameScope nameScope, string name, Element element)
            {
                nameScope.RegisterName(name, element);
                if (element.StyleId == null)
                {
                    element.StyleId = name;
                }
            }

            /// <summary>
            /// Returns the first value found for the key, or null when no source has it. Say
            /// parentValues holds a dictionary, then an element, and the key is in both: the
            /// dictionary's value is returned and the element is never read.
            /// </summary>
            private object FindStaticResource(string key)
            {
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        // Each entry is tried as a dictionary first, then as an element; an entry
                        // matching neither pattern is skipped without error.
                        if (parent is ResourceDictionary dictionary && dictionary.TryGetValue(key, out var value))
                        {
                            return value;
                        }
                        // Reading Resources creates an empty dictionary on an element that
                        // never had one, where the key is then not found.
                        if (parent is VisualElement provider && provider.Resources.TryGetValue(key, out value))
                        {
                            return value;
                        }
                    }
                }

                // Application.Current can be null, in which case the null-conditional yields null
                // and the method falls through to return null.
                var applicationResources = Application.Current?.Resources;
                if (applicationResources != null && applicationResources.TryGetValue(key, out var applicationValue))
                {
                    return applicationValue;
                }

                // Callers apply a plain cast to the result. A null therefore becomes a null Style,
                // converter or DataTemplate rather than an error, while a value of another type
                // makes that cast throw InvalidCastException.
                return null;
            }
        }
    }
}
