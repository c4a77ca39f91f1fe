/*
 * Gives each caption as a static property that returns its own name, with no lookup or culture
 * involved. For example, Strings.GLOBAL_Order yields "GLOBAL_Order", and any label or grid header
 * fed from it shows that key text.
 */
namespace AldaVio
{
    /// <summary>
    /// The program's captions whose texts are not part of this tree: each caption is its own key.
    /// </summary>
    internal static class Strings
    {
        /// <summary>
        /// Every read returns the same literal. Renaming a property without its literal makes the
        /// displayed text differ from the property name.
        /// </summary>
        internal static string COLUMN_CABLENUMBER { get { return "COLUMN_CABLENUMBER"; } }
        internal static string COLUMN_IGNORE { get { return "COLUMN_IGNORE"; } }
        internal static string COLUMN_LOCATION { get { return "COLUMN_LOCATION"; } }
        internal static string COLUMN_SOURCENAME { get { return "COLUMN_SOURCENAME"; } }
        internal static string COLUMN_SYSTEMANNUNCIATION { get { return "COLUMN_SYSTEMANNUNCIATION"; } }
        internal static string COLUMN_SYSTEMLENGTH { get { return "COLUMN_SYSTEMLENGTH"; } }
        /// <summary>
        /// The double underscore after EQ is part of both the name and the returned text:
        /// EQ__GridHeader_Code returns "EQ__GridHeader_Code".
        /// </summary>
        internal static string EQ__Column_DisplayOrder { get { return "EQ__Column_DisplayOrder"; } }
        internal static string EQ__Column_Internal_External { get { return "EQ__Column_Internal_External"; } }
        internal static string EQ__GridHeader_Caption { get { return "EQ__GridHeader_Caption"; } }
        internal static string EQ__GridHeader_Code { get { return "EQ__GridHeader_Code"; } }
        internal static string EQ__GridHeader_Description { get { return "EQ__GridHeader_Description"; } }
        internal static string EQ__GridHeader_FieldName { get { return "EQ__GridHeader_FieldName"; } }
        internal static string EQ__GridHeader_SignalTypes { get { return "EQ__GridHeader_SignalTypes"; } }
        internal static string EQ__GroupingColumn_Equipment_Group { get { return "EQ__GroupingColumn_Equipment_Group"; } }
        internal static string GLOBAL_Active { get { return "GLOBAL_Active"; } }
        /// <summary>
        /// Returns its key like the rest, so wherever it serves as a prompt, the text
        /// "GLOBAL_NullValuePrompt" is what appears.
        /// </summary>
        internal static string GLOBAL_NullValuePrompt { get { return "GLOBAL_NullValuePrompt"; } }
        internal static string GLOBAL_Order { get { return "GLOBAL_Order"; } }
    }
}
