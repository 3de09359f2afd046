// Stand-in for Silverlight's storyboards as the views' visual states use them: there is no clock,
// so beginning a storyboard gives each animated property its final value at once, and stopping it
// gives back the values it replaced.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Markup;

namespace System.Windows.Media.Animation
{
    [ContentProperty("Children")]
    public sealed class Storyboard : Timeline
    {
        public static readonly DependencyProperty TargetNameProperty = DependencyProperty.RegisterAttached(typeof(string), null);

        public static readonly DependencyProperty TargetPropertyProperty = DependencyProperty.RegisterAttached(typeof(string), null);

        private readonly List<Action> restore = new List<Action>();

        public Collection<Timeline> Children { get; } = new Collection<Timeline>();

        /// <summary>Sets the final values, finding the targets by name in the scope of the given element.</summary>
        internal void Begin(FrameworkElement scope)
        {
            foreach (var timeline in Children)
            {
                var target = scope.FindName((string)timeline.GetValue(TargetNameProperty));
                var property = XamlLoader.FindProperty(target.GetType(), (string)timeline.GetValue(TargetPropertyProperty));
                var old = property.GetValue(target);
                restore.Add(() => property.SetValue(target, old));
                XamlLoader.SetProperty(target, property.Name, timeline.FinalValue);
            }
        }

        internal void Stop()
        {
            restore.Reverse();
            foreach (var action in restore)
            {
                action();
            }
            restore.Clear();
        }
    }

    public abstract class Timeline : DependencyObject
    {
        public TimeSpan? BeginTime { get; set; }

        public TimeSpan Duration { get; set; }

        internal virtual object FinalValue
        {
            get { return null; }
        }
    }

    public sealed class DoubleAnimation : Timeline
    {
        public double? To { get; set; }

        internal override object FinalValue
        {
            get { return To; }
        }
    }

    [ContentProperty("KeyFrames")]
    public sealed class ObjectAnimationUsingKeyFrames : Timeline
    {
        public Collection<DiscreteObjectKeyFrame> KeyFrames { get; } = new Collection<DiscreteObjectKeyFrame>();

        internal override object FinalValue
        {
            get { return KeyFrames.Count == 0 ? null : KeyFrames[KeyFrames.Count - 1].Value; }
        }
    }

    public sealed class DiscreteObjectKeyFrame : DependencyObject
    {
        public TimeSpan KeyTime { get; set; }

        public object Value { get; set; }
    }
}
