/*
 * Validation rule for a required dotted IPv4 address: the text must split into exactly four parts,
 * each parsing as a byte. Failure returns UIStrings.IpExpressionError.
 */
using System;
using IXSALIA.NorbeNo.LANKonfigurator.Properties;

namespace IXSALIA.NorbeNo.LANKonfigurator
{
    public class IpV4Expression : System.Windows.Controls.ValidationRule
    {
        public override System.Windows.Controls.ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            Boolean valid = ValidateIPv4(value.ToString());
            if(valid)
                return new System.Windows.Controls.ValidationResult(true, null);
            else
                return new System.Windows.Controls.ValidationResult(false, UIStrings.IpExpressionError);
        }

        private static bool ValidateIPv4(string value)
        {
            byte[] parts = new byte[4];
            string[] stringParts = value.Split('.');
            bool isValid = true;

            if (stringParts.Length == 4)
            {
                for (int i = 0; i < parts.Length; i++)
                {
                    // The parsed bytes in parts are never read afterwards, and only success or
                    // failure counts. The loop stops at the first bad part.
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
