/*
 * Holds a label and a composite format string for a validation message, and ToString substitutes
 * the label as {0}. Create cleans the label with ParseLabel and takes the format either from the
 * caller or from ValidationFormatting.Current.
 */
using System;

namespace AlviNo.Schema
{
    public class ValidationDescription
    {
        public ValidationDescription()
        {
        }

        public string Format { get; set; }
        public string Label { get; set; }

        public override string ToString()
        {
            // Format must be set and may use only {0}, since string.Format throws on a null format
            // or a higher placeholder index.
            return string.Format(Format, Label);
        }

        public static ValidationDescription Create(string label)
        {
            ValidationDescription item = new ValidationDescription();
            item.Label = ParseLabel(label);
            item.Format = ValidationFormatting.Current.GetNullOrWhiteSpace();
            return item;
        }
        public static ValidationDescription Create(string label, string format)
        {
            ValidationDescription item = new ValidationDescription();
            item.Label = ParseLabel(label);
            item.Format = format;
            return item;
        }

        public static string ParseLabel(string label)
        {
            // Removes both colon forms, asterisks and the color tags, e.g. "*姓名：" becomes "姓名".
            return label.Replace("：", "").Replace(":", "").Replace("*", "").Replace("<color=red>", "").Replace("</color>", "");
        }
    }
}
