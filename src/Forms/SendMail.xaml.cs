/*
 * Feedback dialog. Its OK button is always visible and has a custom send caption. Pressing it asks
 * for confirmation, then sends the text box content to the service through the shared proxy while
 * a busy message shows. After a successful send it raises the data-selected notification and shows
 * a confirmation. On error it shows nothing itself. Nothing is loaded on open, and the dialog
 * sizes itself to its content.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using jSLCore.Client.Presentation.BaseControl;
using jSLCore.Client.Presentation.BaseControl.DialogMessage;

namespace obnoVik.Client.Forms
{
    public partial class SendMail
    {
        public SendMail()
        {
            InitializeComponent();
        }

        public override void OkClicked()
        {
            QuestionBox question = new QuestionBox("Отправить сообщение?");
            question.ShowDialog(delegate(object sender, object data)
                                    {
                                        DoWork("Отправка сообщения", delegate(object o, MultiDoWorkEventArgs args)
                                                                         {
                                                                             // The worker receives the message as args.String,
                                                                             // taken from the value passed last to DoWork.
                                                                             Communication.Proxy.SendFeedback(args.String);
                                                                         }, delegate(object sender1, System.ComponentModel.RunWorkerCompletedEventArgs eventArgs)
                                                                                {
                                                                                    if (eventArgs.Error == null)
                                                                                    {
                                                                                        // The notification runs only after a successful
                                                                                        // send, so listeners never hear of a failed one.
                                                                                        InvokeDataSelected();
                                                                                        InfoBox.ShowDialog("Сообщение отправлено");
                                                                                    }
                                                                                }, txt.Text);
                                    });
        }

        public override bool IsOkVisible
        {
            get
            {
                return true;
            }
        }

        public override bool IsStandartOkCancelEnabled
        {
            get
            {
                return true;
            }
        }

        public override object OkContent
        {
            get
            {
                return "Отправить";
            }
        }

        public override bool AutoSize
        {
            get
            {
                return true;
            }
        }

        public override void LoadInitialData()
        {
        }
    }
}
