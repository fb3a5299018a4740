/*
 * Combines a visibility and up to three key strings into one bool, so a single binding can enable
 * or disable an action. When the visibility is Visible, the current key must be non-empty.
 * Whenever four or more values are passed, the new key and its repetition must also match.
 * Example: Visible, "", "a", "a" gives false, and Collapsed, "x", "a", "b" gives false.
 */
using System;
using System.Windows.Data;
using System.Windows;

namespace IXSALIA.NorbeNo.LANKonfigurator
{
    public class AesKeyExistingToBoolConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Visibility visibility = (Visibility)values[0];
            // Calls ToString on each value, so each slot must hold a non-null object.
            string currentKey = values[1].ToString();

            if (visibility == Visibility.Visible)
            {
                Boolean bRet = !string.IsNullOrEmpty(currentKey);
                // The test needs at least four values, so with exactly three the third is ignored
                // and no comparison takes place.
                if (values.Length > 3)
                {
                    string newKey = values[2].ToString();
                    string newKey1 = values[3].ToString();
                    // The comparison is ordinal and case-sensitive, and two empty new keys count
                    // as equal.
                    Boolean bNewCheck = (newKey == newKey1);
                    return bRet && bNewCheck;
                }
                else
                {
                    return bRet;
                }
            }
            else
            {
                if (values.Length > 3)
                {
                    string newKey = values[2].ToString();
                    string newKey1 = values[3].ToString();
                    Boolean bNewCheck = (newKey == newKey1);
                    return bNewCheck;
                }
                else
                {
                    // With the field hidden and no new keys supplied, nothing is checked and the
                    // result is true.
                    return true;
                }
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // The converter works one way only, so bindings using it must not write back.
            throw new NotSupportedException();
        }

        #endregion
    }
}
