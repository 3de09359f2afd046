// Replacement for jSLCore's message dialogs, written from their callers: InfoBox and ErrorBox (a
// message in the TextBlock "messageTxt" with only the OK button), QuestionBox (a question whose
// "Да" is the OK button and hands back no data, and whose "Нет" is the Cancel button; a
// three-answer question has the button "Отмена" too, which cancels as well) and jAskForStringBox
// (a text in the TextBox "valueTxt" that OK hands back once its rule passes, converted by its
// converter if it has one; the rule's message shows in the TextBlock "errorTxt").
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using jSLCore.Client.Presentation.jBinding.BaseValidationRules;

namespace jSLCore.Client.Presentation.BaseControl.DialogMessage
{
    public abstract class MessageBox : DialogControl
    {
        protected MessageBox(string message)
        {
            var text = new TextBlock { Text = message, TextWrapping = TextWrapping.Wrap };
            Content = text;
            RegisterName("messageTxt", text);
        }

        internal override bool IsCancelVisible
        {
            get { return false; }
        }
    }

    public class InfoBox : MessageBox
    {
        private InfoBox(string message)
            : base(message)
        {
        }

        public static void ShowDialog(string message)
        {
            new InfoBox(message).ShowDialog();
        }
    }

    public class ErrorBox : MessageBox
    {
        private ErrorBox(string message)
            : base(message)
        {
        }

        public static void ShowDialog(string message)
        {
            new ErrorBox(message).ShowDialog();
        }
    }

    public enum QuestionBoxType
    {
        YesNo,
        YesNoCancel
    }

    public class QuestionBox : DialogControl
    {
        public QuestionBox(string question)
            : this(question, QuestionBoxType.YesNo)
        {
        }

        public QuestionBox(string question, QuestionBoxType type)
        {
            var panel = new StackPanel();
            var text = new TextBlock { Text = question, TextWrapping = TextWrapping.Wrap };
            panel.Children.Add(text);
            RegisterName("messageTxt", text);
            if (type == QuestionBoxType.YesNoCancel)
            {
                var cancel = new Button { Content = "Отмена", HorizontalAlignment = HorizontalAlignment.Right };
                cancel.Click += (sender, e) => InvokeCancelSelected();
                panel.Children.Add(cancel);
                RegisterName("thirdButton", cancel);
            }
            Content = panel;
        }

        public override object OkContent
        {
            get { return "Да"; }
        }

        public override object CancelContent
        {
            get { return "Нет"; }
        }
    }

    public class jAskForStringBox : DialogControl
    {
        private readonly TextBox value = new TextBox();
        private readonly TextBlock error = new TextBlock { Visibility = Visibility.Collapsed };
        private readonly jValidationRule rule;
        private readonly IValueConverter converter;

        public jAskForStringBox(string prompt, string initial, bool multiline)
            : this(prompt, initial, multiline, null, null)
        {
        }

        public jAskForStringBox(string prompt, string initial, bool multiline, jValidationRule rule)
            : this(prompt, initial, multiline, rule, null)
        {
        }

        public jAskForStringBox(string prompt, string initial, bool multiline, jValidationRule rule, IValueConverter converter)
        {
            this.rule = rule;
            this.converter = converter;
            value.Text = initial;
            value.AcceptsReturn = multiline;
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Text = prompt });
            panel.Children.Add(value);
            panel.Children.Add(error);
            Content = panel;
            RegisterName("valueTxt", value);
            RegisterName("errorTxt", error);
        }

        public override Control GetControlForInitialFocus()
        {
            return value;
        }

        /// <summary>Shows the rule's message, if the text breaks it.</summary>
        public override bool Validate()
        {
            var message = rule == null ? null : rule.Validate(value.Text);
            error.Text = message ?? string.Empty;
            error.Visibility = message == null ? Visibility.Collapsed : Visibility.Visible;
            return message == null;
        }

        public override void OkClicked()
        {
            if (Validate())
            {
                InvokeDataSelected(converter == null ? value.Text : converter.ConvertBack(value.Text, typeof(object), null, CultureInfo.CurrentCulture));
            }
        }
    }
}
