/*
 * Validates key text entered in a binding: the text must be non-empty and free of every character
 * listed in the two checks. A failure returns the localized UIStrings.AesKeyExpressionError
 * message.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using IXSALIA.NorbeNo.LANKonfigurator.Properties;

namespace IXSALIA.NorbeNo.LANKonfigurator
{
    public class AesKeyExpression : ValidationRule
    {
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            string strValue = value.ToString();
            // An empty string starts out false, and the character checks can only lower the
            // result, never raise it.
            Boolean result = strValue.Length > 0;

            // Any single listed character rejects the whole value, for example "ab<c" or "x\\y".
            if (strValue.Contains("<") || strValue.Contains(">") || strValue.Contains("'") || strValue.Contains("\"") || strValue.Contains("\\"))
                result = false;
            if (strValue.Contains("&") || strValue.Contains("$") || strValue.Contains("{") || strValue.Contains("[") || strValue.Contains("]") || strValue.Contains("}"))
                result = false;
            
            if(result)
                return new ValidationResult(true, null);
            else
                return new ValidationResult(false, UIStrings.AesKeyExpressionError);

        }
    }
}
