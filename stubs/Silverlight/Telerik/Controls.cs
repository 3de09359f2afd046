// Stand-in for Telerik's RadControls that the program and its views use, as plain controls: the
// cover flow (a selector), the busy indicator and transition control (content holders), the masked
// text box and the rating (a value a person types or picks), the HTML placeholder, the progress
// bar and the slider.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Telerik.Windows.Controls
{
    public class RadCoverFlow : Selector
    {
    }

    public class RadBusyIndicator : ContentControl
    {
        public bool IsBusy { get; set; }
    }

    public class RadTransitionControl : ContentControl
    {
    }

    public class RadMaskedTextBox : Control
    {
        private object value;

        /// <summary>Setting it is typing: a two-way binding takes the value.</summary>
        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                OnValueChanged("Value");
            }
        }
    }

    public class RadRating : Control
    {
        private double? value;

        /// <summary>Setting it is a person picking a rating: ValueChanged is raised.</summary>
        public double? Value
        {
            get { return value; }
            set
            {
                var old = this.value;
                if (old != value)
                {
                    this.value = value;
                    OnValueChanged("Value");
                    if (ValueChanged != null)
                    {
                        ValueChanged(this, new RoutedPropertyChangedEventArgs<double?>(value));
                    }
                }
            }
        }

        public bool IsReadOnly { get; set; }

        public event RoutedPropertyChangedEventHandler<double?> ValueChanged;
    }

    /// <summary>Shows no page: it keeps the HTML or the address it was given.</summary>
    public class RadHtmlPlaceholder : Control
    {
        public string HtmlSource { get; set; }

        public Uri SourceUrl { get; set; }
    }

    public class RadProgressBar : RangeBase
    {
        public double SkipValue { get; set; }
    }

    public class RadSlider : RangeBase
    {
        public bool IsMoveToPointEnabled { get; set; }
    }
}
