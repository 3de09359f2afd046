// Stand-in for Silverlight's OpenFileDialog and SaveFileDialog. The file a person would pick comes
// from the host: it queues the path with FileDialogAnswers.Enqueue before the click, and the next
// dialog takes it. With nothing queued the dialog is cancelled.
using System.Collections.Generic;
using System.IO;

namespace System.Windows.Controls
{
    public static class FileDialogAnswers
    {
        private static readonly Queue<string> answers = new Queue<string>();

        /// <summary>The path the person picks in the next file dialog.</summary>
        public static void Enqueue(string path)
        {
            answers.Enqueue(path);
        }

        internal static string Take()
        {
            return answers.Count == 0 ? null : answers.Dequeue();
        }
    }

    public sealed class OpenFileDialog
    {
        public FileInfo File { get; private set; }

        public bool? ShowDialog()
        {
            var path = FileDialogAnswers.Take();
            File = path == null ? null : new FileInfo(path);
            return path != null;
        }
    }

    public sealed class SaveFileDialog
    {
        private string path;

        public string DefaultExt { get; set; }

        public bool? ShowDialog()
        {
            path = FileDialogAnswers.Take();
            return path != null;
        }

        public Stream OpenFile()
        {
            return System.IO.File.Create(path);
        }
    }
}
