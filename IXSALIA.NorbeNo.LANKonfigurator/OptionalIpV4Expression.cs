/*
 * Validates an optional IPv4 field: an empty string passes, and anything else needs exactly four
 * dot-separated byte values. Failure returns UIStrings.OptionalIpExpressionError.
 */
using System;
using IXSALIA.NorbeNo.LANKonfigurator.Properties;

namespace IXSALIA.NorbeNo.LANKonfigurator
{
    public class OptionalIpV4Expression : System.Windows.Controls.ValidationRule
    {
        public override System.Windows.Controls.ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            Boolean valid = ValidateIPv4(value.ToString());
            if (valid)
                return new System.Windows.Controls.ValidationResult(true, null);
            else
                return new System.Windows.Controls.ValidationResult(false, UIStrings.OptionalIpExpressionError);
        }

        private static bool ValidateIPv4(string value)
        {
            if (value == string.Empty)
                return true;

            byte[] parts = new byte[4];
            string[] stringParts = value.Split('.');
            bool isValid = true;

            if (stringParts.Length == 4)
            {
                for (int i = 0; i < parts.Length; i++)
                {
                    // Stops at the first part that is not a number from 0 to 255. The parsed
                    // values are not used beyond this check.
                    if (!byte.TryParse(stringParts[i], out parts[i]))
                    {
                        isValid = false;
                        break;
                    }
                }
            }
            else
            {
                isValid = false;
            }

            return isValid;
        }
    }
}
