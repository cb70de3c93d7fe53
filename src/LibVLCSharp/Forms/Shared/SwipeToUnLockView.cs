/*
 * Keeps a Grid's children in step with three view properties. Whenever one of them changes, the
 * callback rebuilds the child list from the current values, so the parts can be set in any order
 * and at any time.
 */
using Xamarin.Forms;

namespace LibVLCSharp.Forms.Shared
{
    /// <summary>
    /// Shows its parts stacked in one cell: the track bar at the back, the fill bar over it and the
    /// thumb on top, at the start.
    /// </summary>
    public class SwipeToUnLockView : Grid
    {
        public static readonly BindableProperty ThumbProperty = BindableProperty.Create(nameof(Thumb), typeof(View),
            typeof(SwipeToUnLockView), propertyChanged: OnPartChanged);

        public static readonly BindableProperty TrackBarProperty = BindableProperty.Create(nameof(TrackBar), typeof(View),
            typeof(SwipeToUnLockView), propertyChanged: OnPartChanged);

        public static readonly BindableProperty FillBarProperty = BindableProperty.Create(nameof(FillBar), typeof(View),
            typeof(SwipeToUnLockView), propertyChanged: OnPartChanged);

        public View Thumb
        {
            get => (View)GetValue(ThumbProperty);
            set => SetValue(ThumbProperty, value);
        }

        public View TrackBar
        {
            get => (View)GetValue(TrackBarProperty);
            set => SetValue(TrackBarProperty, value);
        }

        public View FillBar
        {
            get => (View)GetValue(FillBarProperty);
            set => SetValue(FillBarProperty, value);
        }

        private static void OnPartChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (SwipeToUnLockView)bindable;
            // Clearing first drops every child, including any added to Children by other means, so
            // only the three parts survive a change.
            view.Children.Clear();
            // Null parts are skipped. With no Row or Column set, each part lands in the first
            // cell, and a later child draws over an earlier one, so this order puts TrackBar at
            // the back and Thumb in front.
            foreach (var part in new[] { view.TrackBar, view.FillBar, view.Thumb })
            {
                if (part != null)
                {
                    view.Children.Add(part);
                }
            }
            if (view.Thumb != null)
            {
                view.Thumb.HorizontalOptions = LayoutOptions.Start;
            }
        }
    }
}
