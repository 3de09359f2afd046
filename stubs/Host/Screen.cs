// The browser plug-in's part that the host and the tests share: it starts the program at a page
// address on a fresh dispatcher, and then acts on the screen as a person would. It finds an element
// by its x:Name or by the text it shows, clicks, types, selects, presses a key and answers the next file dialog,
// runs the program until it is idle, and prints the screen as text: the page, then every open
// dialog, each element a person reads or acts on with its name and what it shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using jSLCore.Client.Presentation.ApplicationContainer;
using jSLCore.Client.Presentation.AuthorizeService;
using jSLCore.Client.Presentation.BaseControl;
using jSLCore.Client.Presentation.BaseControl.Selection;
using jSLCore.Client.Utility;
using Microsoft.Web.Media.SmoothStreaming;
using obnoVik.Client;
using Telerik.Windows.Controls;

namespace obnoVik.Host
{
    public sealed class Screen
    {
        private static readonly TimeSpan Patience = TimeSpan.FromSeconds(60);

        private readonly Dispatcher dispatcher;
        private int windowCalls;

        private Screen(Dispatcher dispatcher)
        {
            this.dispatcher = dispatcher;
            windowCalls = HtmlPage.Window.Calls.Count;
        }

        /// <summary>
        /// Starts the program at the page address, as the plug-in does, and runs it until it is idle.
        /// The browser is a fresh one: without the site's cookie it has no session, so the site's
        /// session is ended through the authorization service first.
        /// </summary>
        public static Screen Start(Uri page)
        {
            var screen = new Screen(Dispatcher.Install());
            HtmlPage.Document.DocumentUri = page;
            var site = new ChannelFactory<jSLAuthorizationService>(new BasicHttpBinding(), new EndpointAddress(UIHelper.GetCurrentWebHostAddress() + "jSLAuthorizationService.svc"));
            site.CreateChannel().Logout();
            site.Close();
            new App().RaiseStartup();
            screen.Run();
            return screen;
        }

        private ApplicationContainer Container
        {
            get { return (ApplicationContainer)Application.Current.RootVisual; }
        }

        /// <summary>Runs the program until nothing is queued or pending.</summary>
        private void Run()
        {
            if (!dispatcher.RunUntilIdle(Patience))
            {
                throw new TimeoutException("The program is still busy after " + Patience);
            }
        }

        /// <summary>One command of a person: click NAME, type NAME TEXT, select NAME INDEX, scroll NAME INDEX, press NAME KEY, file PATH or show; then the windows the page asked to open, the clipboard's text if the command changed it, and the screen.</summary>
        public string Execute(string command)
        {
            var clipboard = Clipboard.GetText();
            var words = command.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var rest = words.Length == 0 ? string.Empty : command.Trim().Substring(words[0].Length).Trim();
            switch (words.FirstOrDefault())
            {
                case "click":
                    Click(rest);
                    break;
                case "type":
                    Type(words[1], rest.Substring(words[1].Length).TrimStart());
                    break;
                case "select":
                    Select(rest.Substring(0, rest.LastIndexOf(' ')), int.Parse(words.Last()));
                    break;
                case "scroll":
                    Scroll(rest.Substring(0, rest.LastIndexOf(' ')), int.Parse(words.Last()));
                    break;
                case "press":
                    Press(rest.Substring(0, rest.LastIndexOf(' ')), (Key)Enum.Parse(typeof(Key), words.Last()));
                    break;
                case "file":
                    File(rest);
                    break;
                case "show":
                    break;
                default:
                    throw new ArgumentException("Commands: click NAME, type NAME TEXT, select NAME INDEX, scroll NAME INDEX, press NAME KEY, file PATH, show, quit");
            }
            var text = new StringBuilder();
            foreach (var call in HtmlPage.Window.Calls.Skip(windowCalls))
            {
                text.Append("window: " + call + "\n");
            }
            windowCalls = HtmlPage.Window.Calls.Count;
            if (Clipboard.GetText() != clipboard)
            {
                text.Append("clipboard: " + Clipboard.GetText() + "\n");
            }
            return text + Text;
        }

        /// <summary>Clicks the element of that name, or else the button, link or text that shows it.</summary>
        public void Click(string name)
        {
            var element = Find(name);
            var button = element as ButtonBase;
            if (button != null)
            {
                button.RaiseClick();
            }
            else
            {
                element.RaiseMouseClick();
            }
            Run();
        }

        /// <summary>Types the text into the field of that name (a number into a rating or a slider, a value into the selected row of a grid).</summary>
        public void Type(string name, string text)
        {
            var element = Find(name);
            element.RaiseMouseEnter();
            if (element is TextBox)
            {
                ((TextBox)element).Text = text;
            }
            else if (element is PasswordBox)
            {
                ((PasswordBox)element).Password = text;
            }
            else if (element is RadMaskedTextBox)
            {
                ((RadMaskedTextBox)element).Value = text;
            }
            else if (element is RadRating)
            {
                if (!((RadRating)element).IsReadOnly)
                {
                    ((RadRating)element).Value = double.Parse(text, CultureInfo.InvariantCulture);
                }
            }
            else if (element is RangeBase)
            {
                ((RangeBase)element).Value = double.Parse(text, CultureInfo.InvariantCulture);
            }
            else if (element is RadGridView)
            {
                // Typing on a grid edits the first value cell of its selected row.
                var grid = (RadGridView)element;
                var row = Children(grid).OfType<GridViewRow>().First(r => r.Item == grid.SelectedItem);
                row.Cells.First(c => c.Column is GridViewDataColumn).CommitEdit(text);
            }
            else
            {
                throw new ArgumentException(name + " is no field to type into");
            }
            Run();
        }

        /// <summary>Chooses the row of a grid (as a double click does), or selects the item of a list.</summary>
        public void Select(string name, int index)
        {
            var element = Find(name);
            if (element is ISelectableGrid)
            {
                ((ISelectableGrid)element).RaiseRowSelected(index);
            }
            else if (element is Selector)
            {
                ((Selector)element).SelectedIndex = index;
            }
            else
            {
                throw new ArgumentException(name + " is no list to select from");
            }
            Run();
        }

        /// <summary>Scrolls the grid of that name until the row at the index is in view.</summary>
        public void Scroll(string name, int index)
        {
            var grid = (RadGridView)Find(name);
            grid.ScrollIntoView(grid.Items[index]);
            Run();
        }

        /// <summary>Presses the key (Enter, Space, Up, Down, Insert, Escape) in the element of that name.</summary>
        public void Press(string name, Key key)
        {
            Find(name).RaiseKeyDown(key);
            Run();
        }

        /// <summary>The file the person picks in the next file dialog.</summary>
        public void File(string path)
        {
            FileDialogAnswers.Enqueue(System.IO.Path.GetFullPath(path));
        }

        /// <summary>
        /// The element a person can act on now: in the popup on top (the full screen player), else in
        /// the dialog on top, or on the page when no dialog is open. Its x:Name first, then a button or
        /// link showing the text, then any element showing it.
        /// "grid[2] Удалить" is that element in the row 2 of the grid or list named grid.
        /// </summary>
        public FrameworkElement Find(string name)
        {
            var popup = VisualTreeHelper.GetOpenPopups().LastOrDefault();
            var scope = popup != null ? (FrameworkElement)popup.Child : Container.Dialogs.LastOrDefault() ?? (FrameworkElement)Container.Content;
            var row = Regex.Match(name, @"^(\S+)\[(\d+)\] (.+)$");
            return row.Success
                       ? Find(Children(Find(row.Groups[1].Value)).ElementAt(int.Parse(row.Groups[2].Value)), row.Groups[3].Value)
                       : Find(scope, name);
        }

        private static FrameworkElement Find(FrameworkElement scope, string name)
        {
            var elements = Visible(scope).ToList();
            var found = elements.FirstOrDefault(e => e.Name == name)
                        ?? elements.OfType<ButtonBase>().FirstOrDefault(b => Label(b) == name || Flat(b) == name)
                        ?? elements.FirstOrDefault(e => e is TextBlock && ((TextBlock)e).Text?.Trim() == name.Trim());
            if (found == null)
            {
                throw new ArgumentException("No «" + name + "» on " + scope.GetType().Name);
            }
            return found;
        }

        /// <summary>The screen as text, one element a line ("\n"): the page, then each open dialog under its type's name, then each open popup.</summary>
        public string Text
        {
            get
            {
                var text = new StringBuilder();
                Print(text, (FrameworkElement)Container.Content, 0);
                foreach (var dialog in Container.Dialogs)
                {
                    text.Append("== " + dialog.GetType().Name + "\n");
                    foreach (var child in Children(dialog))
                    {
                        Print(text, child, 1);
                    }
                }
                foreach (var popup in VisualTreeHelper.GetOpenPopups())
                {
                    text.Append("== Popup\n");
                    Print(text, (FrameworkElement)popup.Child, 1);
                }
                return text.ToString();
            }
        }

        private static IEnumerable<FrameworkElement> Children(FrameworkElement element)
        {
            return Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(element))
                .Select(i => (FrameworkElement)VisualTreeHelper.GetChild(element, i))
                .Where(e => e.Visibility == Visibility.Visible);
        }

        private static IEnumerable<FrameworkElement> Visible(FrameworkElement element)
        {
            return new[] { element }.Concat(Children(element).SelectMany(Visible));
        }

        private static void Print(StringBuilder text, FrameworkElement element, int depth)
        {
            var shown = Shown(element);
            var tip = element.GetValue(ToolTipService.ToolTipProperty);
            if (tip != null)
            {
                shown = (shown == null ? string.Empty : shown + " ") + "(" + tip + ")";
            }
            var items = element as ItemsControl;
            var printed = shown != null || items != null || element is BaseControl || element is TextBox || element is PasswordBox
                          || element is RadMaskedTextBox || element is RadRating || element is RangeBase
                          || (element is ButtonBase && ((ButtonBase)element).Content is FrameworkElement);
            var indent = new string(' ', 2 * depth);
            if (printed)
            {
                text.Append(indent + element.GetType().Name + (element.Name == null ? string.Empty : " " + element.Name));
                text.Append(shown == null ? "\n" : ": " + shown.Replace("\r\n", "\n").Replace("\n", "\n" + indent + "  ") + "\n");
                depth++;
            }
            var index = 0;
            foreach (var child in Children(element))
            {
                if (items != null)
                {
                    text.Append(new string(' ', 2 * depth) + "[" + index++ + "] " + Flat(child) + "\n");
                }
                else
                {
                    Print(text, child, depth);
                }
            }
        }

        /// <summary>What the element itself shows: its text, value, content or selection; null for none.</summary>
        private static string Shown(FrameworkElement element)
        {
            var textBlock = element as TextBlock;
            if (textBlock != null)
            {
                return string.IsNullOrEmpty(textBlock.Text) ? null : textBlock.Text;
            }
            if (element is TextBox)
            {
                return "\"" + ((TextBox)element).Text + "\"";
            }
            if (element is PasswordBox)
            {
                return "\"" + new string('*', ((PasswordBox)element).Password.Length) + "\"";
            }
            if (element is RadMaskedTextBox)
            {
                return "\"" + ((RadMaskedTextBox)element).Value + "\"";
            }
            var media = element as SmoothStreamingMediaElement;
            if (media != null)
            {
                return string.Format(CultureInfo.InvariantCulture, "{0} {1}, volume {2}", media.CurrentState, media.Source ?? media.SmoothStreamingSource, media.Volume);
            }
            if (element is RadRating)
            {
                return Convert.ToString(((RadRating)element).Value, CultureInfo.InvariantCulture);
            }
            if (element is RangeBase)
            {
                return ((RangeBase)element).Value.ToString(CultureInfo.InvariantCulture);
            }
            var image = element as Image;
            if (image != null)
            {
                var bitmap = image.Source as BitmapImage;
                return bitmap == null ? null : bitmap.UriSource == null ? bitmap.ToString() : bitmap.UriSource.OriginalString;
            }
            if (element is Selector)
            {
                var selected = ((Selector)element).SelectedIndex;
                return selected < 0 ? null : "selected [" + selected + "]";
            }
            var toggle = element as ToggleButton;
            var button = element as ButtonBase;
            var text = Label(element);
            if (toggle != null)
            {
                text = (toggle.IsChecked == true ? "[x] " : "[ ] ") + text;
            }
            if (button != null && button.Background != null && text != null)
            {
                text += " {" + button.Background + "}";
            }
            return text;
        }

        /// <summary>The content a content control shows as text (a string, a number...); null for none.</summary>
        private static string Label(FrameworkElement element)
        {
            var content = element is ContentControl ? ((ContentControl)element).Content : element is ContentPresenter ? ((ContentPresenter)element).Content : null;
            return content == null || content is FrameworkElement || VisualTreeHelper.GetChildrenCount(element) > 0 ? null : content.ToString();
        }

        /// <summary>All that the element and the elements in it show, on one line.</summary>
        private static string Flat(FrameworkElement element)
        {
            return string.Join(" | ", Visible(element).Select(Shown).Where(s => s != null));
        }
    }
}
