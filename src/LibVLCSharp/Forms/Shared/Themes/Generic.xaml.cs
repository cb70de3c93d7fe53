/*
 * Merges the XAML-loaded resources with a keyed track cell template and an implicit style that
 * gives PlaybackControls its control template.
 */
using LibVLCSharp.Shared;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LibVLCSharp.Forms.Shared.Themes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Generic : ResourceDictionary
    {
        public Generic()
        {
            InitializeComponent();
            Add("TrackViewCellDataTemplate", CreateTrackViewCellTemplate());
            // A Style with no key applies to every PlaybackControls that can see this dictionary.
            Add(new Style(typeof(PlaybackControls))
            {
                Setters =
                {
                    new Setter
                    {
                        // The factory runs on each instantiation, creating a fresh
                        // PlaybackControlsTemplate with this dictionary in parentValues.
                        Property = TemplatedView.ControlTemplateProperty,
                        Value = new ControlTemplate(() => new PlaybackControlsTemplate { parentValues = new object[] { this } }.LoadDataTemplate())
                    }
                }
            });
        }
    }
}
