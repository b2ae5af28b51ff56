/*
 * Holds the Text plugin's validation messages as constants and reads its action icon from the
 * assembly's embedded resources.
 */
using System.Drawing;

namespace BelveNex.Resources.Plugins.Text
{
    /// <summary>
    /// The Text plugin's strings and images.
    /// </summary>
    public static class R
    {
        /// <summary>
        /// These are const, so their text is compiled into each assembly that reads them; changing
        /// a message takes a rebuild of those callers too.
        /// </summary>
        public const string CommonEditorValidationNoText = "Enter the text.";
        public const string CommonEditorValidationNoVariable = "Enter the variable that takes the result.";
        public const string ContainsTextEditorValidationNoDelimiter = "Enter the delimiter.";
        public const string ContainsTextEditorValidationNoFind = "Enter the text to look for.";
        public const string DateTimeEditorAdvancedValidationNoDate = "Enter the date and time.";
        public const string DateTimeEditorAdvancedValidationNoDateFormat = "Enter the format of the date and time.";
        public const string DateTimeEditorGeneralValidationNoFormat = "Choose or enter a format.";
        public const string DateTimeEditorJulianDate = "Julian date";
        public const string FindEditorGeneralValidationNoSearch = "Enter the text to search for.";
        public const string GetSubstringEditorGeneralValidationNoPosition = "Enter the start position.";
        public const string InsertEditorGeneralValidationNoPosition = "Enter the position to insert at.";
        public const string PadTextEditorGeneralValidationNoCharacter = "Enter the characters to pad with.";
        public const string PadTextEditorGeneralValidationNoLength = "Enter the length of the padded text.";
        public const string PadTextEditorGeneralValidationNoMultiplier = "Enter how many times to add the characters.";
        public const string ReplaceEditorGeneralValidationNoFind = "Enter the text to replace.";
        public const string TrimEditorGeneralValidationNoCharacters = "Enter the characters to trim.";

        /// <summary>
        /// The Text action's icon, holding 16, 32, 48 and 64 pixel images (a blank placeholder).
        /// </summary>
        public static Icon ActionText
        {
            // The resource is found by R's namespace plus the file name,
            // BelveNex.Resources.Plugins.Text.ActionText.ico. Each read builds a new Icon, so two
            // reads never give the same object, and the caller is left to dispose of it.
            get { return new Icon(typeof(R).Assembly.GetManifestResourceStream(typeof(R), "ActionText.ico")); }
        }
    }
}
