// Stand-in for Telerik's RadUpload: when a person picks a file with its browse button (ShowFileDialog,
// answered like the file dialogs by FileDialogAnswers), it posts the file to its UploadServiceUrl
// (relative to the page address) as the multipart form field "file", and raises its events with the
// handler's answer. The answer is read as form-encoded pairs ("FileNameResult=name&..."), which
// become HandlerData.CustomData.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadUpload : Control
    {
        private readonly Button browse = new Button { Content = "Обзор..." };
        private int uploads;

        public RadUpload()
        {
            browse.Click += (sender, e) => ShowFileDialog();
            AddLogicalChild(browse);
        }

        internal override IEnumerable<FrameworkElement> LogicalChildren
        {
            get { return new[] { browse }; }
        }

        public string UploadServiceUrl { get; set; }

        public event EventHandler<UploadStartedEventArgs> UploadStarted;

        public event EventHandler<FileUploadStartingEventArgs> FileUploadStarting;

        public event EventHandler<FileUploadedEventArgs> FileUploaded;

        /// <summary>Stand-in: a person choosing a file to upload; with no answer queued nothing is uploaded.</summary>
        public void ShowFileDialog()
        {
            var dialog = new OpenFileDialog();
            if (dialog.ShowDialog() != true)
            {
                return;
            }
            var file = dialog.File;
            var upload = ++uploads;
            if (UploadStarted != null)
            {
                UploadStarted(this, new UploadStartedEventArgs());
            }
            if (FileUploadStarting != null)
            {
                FileUploadStarting(this, new FileUploadStartingEventArgs());
            }
            var address = new Uri(HtmlPage.Document.DocumentUri, UploadServiceUrl);
            Dispatcher.RunInBackground(async () =>
            {
                using (var client = new HttpClient())
                using (var form = new MultipartFormDataContent())
                using (var stream = file.OpenRead())
                {
                    form.Add(new StreamContent(stream), "file", file.Name);
                    var response = await client.PostAsync(address, form);
                    response.EnsureSuccessStatusCode();
                    return await response.Content.ReadAsStringAsync();
                }
            }, (answer, error) =>
            {
                if (error == null && upload == uploads && FileUploaded != null)
                {
                    FileUploaded(this, new FileUploadedEventArgs(new UploadHandlerData(Pairs(answer))));
                }
            });
        }

        /// <summary>The answer of an upload still running is dropped.</summary>
        public void CancelUpload()
        {
            uploads++;
        }

        private static Dictionary<string, object> Pairs(string answer)
        {
            return answer.Trim().Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split(new[] { '=' }, 2))
                .ToDictionary(pair => Uri.UnescapeDataString(pair[0]), pair => (object)(pair.Length > 1 ? Uri.UnescapeDataString(pair[1]) : string.Empty));
        }
    }

    public class UploadStartedEventArgs : RadRoutedEventArgs
    {
    }

    public class FileUploadStartingEventArgs : RadRoutedEventArgs
    {
    }

    public class FileUploadedEventArgs : RadRoutedEventArgs
    {
        internal FileUploadedEventArgs(UploadHandlerData handlerData)
        {
            HandlerData = handlerData;
        }

        public UploadHandlerData HandlerData { get; }
    }

    /// <summary>What the upload handler answered.</summary>
    public class UploadHandlerData
    {
        internal UploadHandlerData(Dictionary<string, object> customData)
        {
            CustomData = customData;
        }

        public object CustomData { get; }
    }
}

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : System.Windows.RoutedEventArgs
    {
    }
}
