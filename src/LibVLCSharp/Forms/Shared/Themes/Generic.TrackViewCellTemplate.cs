/*
 * Builds the row template for a track list: each cell shows a check button, visible only when the
 * bound item's Selected is true, beside a label bound to its Name. Styles are read from this
 * dictionary by key, after its XAML has been loaded.
 */
using LibVLCSharp.Forms.Shared;
using LibVLCSharp.Forms.Shared.Converters;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LibVLCSharp.Forms.Shared.Themes
{
	public partial class Generic : ResourceDictionary
	{
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
		private void __InitComponentRuntime()
		{
			// Fills this dictionary from its XAML, which is where the style keys used below are
			// read from.
			global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::LibVLCSharp.Forms.Shared.Themes.Generic));
		}

		private DataTemplate CreateTrackViewCellTemplate()
		{
			// The factory runs for every cell created, so each row gets its own controls and style
			// lookups happen then.
			return new DataTemplate(() =>
			{
				var checkedButton = new Button
				{
					Style = (Style)this["CheckedTrackStyle"]
				};
				checkedButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("Selected"));

				// The fixed 30-unit width keeps names aligned even when the check button is
				// hidden.
				var checkedLayout = new StackLayout
				{
					WidthRequest = 30d,
					Orientation = StackOrientation.Horizontal,
					VerticalOptions = LayoutOptions.Center
				};
				checkedLayout.Children.Add(checkedButton);

				var nameLabel = new Label
				{
					Style = (Style)this["TrackNameLabelStyle"]
				};
				nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));

				var nameLayout = new StackLayout
				{
					Orientation = StackOrientation.Horizontal,
					VerticalOptions = LayoutOptions.Center
				};
				nameLayout.Children.Add(nameLabel);

				var cellLayout = new StackLayout
				{
					Style = (Style)this["TrackViewCellStyle"]
				};
				// The check column is added before the name, so it appears first.
				cellLayout.Children.Add(checkedLayout);
				cellLayout.Children.Add(nameLayout);

				return new ViewCell
				{
					View = cellLayout
				};
			});
		}
	}
}
