/*
 * Limits a text value to 25 UTF-8 bytes and serves as a WPF binding validation rule.
 */
using System.Text;
using System.Windows.Controls;

namespace AudioSystem.Data
{
    public class BytesValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // Counts bytes, not characters, so 25 ASCII letters pass but nine 3-byte characters
            // (27 bytes) fail.
            int nut1 = Encoding.UTF8.GetByteCount(value.ToString());
            if (nut1 <= 25)
                return new ValidationResult(true, null);
            else
                return new ValidationResult(false, "Too many bytes.");
        }
    }
}
