// Stand-in for Silverlight's System.Windows.Input: the mouse and keyboard event arguments, the keys
// the program reads, and the cursors it sets.
namespace System.Windows.Input
{
    public delegate void MouseEventHandler(object sender, MouseEventArgs e);

    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);

    public delegate void MouseWheelEventHandler(object sender, MouseWheelEventArgs e);

    public delegate void KeyEventHandler(object sender, KeyEventArgs e);

    public class MouseEventArgs : RoutedEventArgs
    {
    }

    public class MouseButtonEventArgs : MouseEventArgs
    {
        public bool Handled { get; set; }
    }

    public class MouseWheelEventArgs : MouseEventArgs
    {
        /// <summary>
        /// Nothing sets Delta here, so it is always 0; Silverlight reports the wheel's rotation.
        /// </summary>
        public int Delta { get; }
    }

    public class KeyEventArgs : RoutedEventArgs
    {
        internal KeyEventArgs(Key key)
        {
            Key = key;
        }

        public Key Key { get; }

        public bool Handled { get; set; }
    }

    public enum Key
    {
        Enter,
        Space,
        Up,
        Down,
        Insert,
        Escape
    }

    public sealed class Cursor
    {
        internal Cursor()
        {
        }
    }

    public static class Cursors
    {
        public static Cursor Arrow { get; } = new Cursor();

        public static Cursor Hand { get; } = new Cursor();

        public static Cursor None { get; } = new Cursor();
    }
}
