/*
 * Validates a new key entry by the same rules as AesKeyExpression, and additionally rejects "?"
 * and "#". Failure returns UIStrings.NewAesKeyExpressionError.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using IXSALIA.NorbeNo.LANKonfigurator.Properties;

namespace IXSALIA.NorbeNo.LANKonfigurator
{
    public class NewAesKeyExpression : ValidationRule
    {
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            string strValue = value.ToString();
            // Empty text fails here, and the checks below can only turn the result to false.
            Boolean result = strValue.Length > 0;

            if (strValue.Contains("<") || strValue.Contains(">") || strValue.Contains("'") || strValue.Contains("\"") || strValue.Contains("\\"))
                result = false;
            if (strValue.Contains("&") || strValue.Contains("$") || strValue.Contains("{") || strValue.Contains("[") || strValue.Contains("]") || strValue.Contains("}"))
                result = false;
            // Example: "key#1" passes AesKeyExpression but fails here.
            if (strValue.Contains("?") || strValue.Contains("#"))
                result = false;

            if (result)
                return new ValidationResult(true, null);
            else
                return new ValidationResult(false, UIStrings.NewAesKeyExpressionError);
        }
    }
}
