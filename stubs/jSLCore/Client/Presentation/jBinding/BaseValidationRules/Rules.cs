// Replacement for jSLCore's validation rules, written from their callers (the jAskForStringBox
// prompts): each one tells what is wrong with a text, or nothing when the text passes.
using System.Globalization;

namespace jSLCore.Client.Presentation.jBinding.BaseValidationRules
{
    public abstract class jValidationRule
    {
        /// <summary>The message for a text that breaks the rule; null when it passes.</summary>
        public abstract string Validate(string value);
    }

    public class jNotEmptyStringRule : jValidationRule
    {
        public override string Validate(string value)
        {
            return string.IsNullOrEmpty(value) ? "Необходимо ввести значение" : null;
        }
    }

    public class jIsUnsignedIntegerRule : jValidationRule
    {
        public override string Validate(string value)
        {
            uint number;
            return uint.TryParse(value, NumberStyles.None, CultureInfo.CurrentCulture, out number) ? null : "Необходимо ввести целое неотрицательное число";
        }
    }

    public class jIsUnsignedDecimal : jValidationRule
    {
        /// <summary>Whether zero passes too.</summary>
        public bool CanBeZero { get; set; }

        public override string Validate(string value)
        {
            decimal number;
            if (!decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out number) || number < 0)
            {
                return "Необходимо ввести неотрицательное число";
            }
            return number == 0 && !CanBeZero ? "Значение должно быть больше нуля" : null;
        }
    }
}
