/*
 * Defines the translatable UI strings for an email exporter, an AI SQL query builder and the
 * Whisper UI screens, each as a static property pairing a lookup key with its default display
 * text. GetAllTranslatables finds these by reflection: it takes every public static property typed
 * ITranslatable, reads its value and keeps those that are Translatable instances. It then sorts
 * them by Key and caches the array. The first call builds the cache under a lock, and later calls
 * return the same array without locking.
 */
using System.Collections.Generic;
using System.Linq;
using dalnefen.Toolkit14;
using Translatable = dalnefen.Toolkit14.SetttingsGroup.Translatable;

namespace WhisperUI
{
    public static partial class LocalizationUI
    {
        #region Email Exporter
        /// <summary>
        /// Each expression-bodied getter builds a new Translatable on every read, so two reads are
        /// equal only by content; GetAllTranslatables keeps the instance from its single read.
        /// </summary>
        public static ITranslatable EmailExporter_EML => new Translatable() { Key = "EmailExporter_EML", DisplayName = "EML" };
        /// <summary>
        /// Key repeats the property name throughout these sections, while DisplayName is the
        /// default text and need not match the key, as "Plain Text" here shows.
        /// </summary>
        public static ITranslatable EmailExporter_TXT => new Translatable() { Key = "EmailExporter_TXT", DisplayName = "Plain Text" };
        public static ITranslatable EmailExporter_DateRange => new Translatable() { Key = "EmailExporter_DateRange", DisplayName = "Date Range" };
        public static ITranslatable EmailExporter_UseDateRange => new Translatable() { Key = "EmailExporter_UseDateRange", DisplayName = "Filter by Date Range" };
        public static ITranslatable EmailExporter_StartDate => new Translatable() { Key = "EmailExporter_StartDate", DisplayName = "Start Date" };
        public static ITranslatable EmailExporter_EndDate => new Translatable() { Key = "EmailExporter_EndDate", DisplayName = "End Date" };
        public static ITranslatable EmailExporter_IncludeAttachments => new Translatable() { Key = "EmailExporter_IncludeAttachments", DisplayName = "Include Attachments" };
        public static ITranslatable EmailExporter_OutputFolder => new Translatable() { Key = "EmailExporter_OutputFolder", DisplayName = "Output Folder" };
        public static ITranslatable EmailExporter_FolderSelection => new Translatable() { Key = "EmailExporter_FolderSelection", DisplayName = "Folder Selection" };
        public static ITranslatable EmailExporter_RefreshFolders => new Translatable() { Key = "EmailExporter_RefreshFolders", DisplayName = "Refresh Folders" };
        public static ITranslatable EmailExporter_EmailList => new Translatable() { Key = "EmailExporter_EmailList", DisplayName = "Email List" };
        /// <summary>
        /// The display text is close to EmailExporter_Search, but entries are told apart by Key
        /// only, so both keys must stay distinct.
        /// </summary>
        public static ITranslatable EmailExporter_SearchEmails => new Translatable() { Key = "EmailExporter_SearchEmails", DisplayName = "Search emails..." };
        public static ITranslatable EmailExporter_Search => new Translatable() { Key = "EmailExporter_Search", DisplayName = "Search" };
        public static ITranslatable EmailExporter_SelectAll => new Translatable() { Key = "EmailExporter_SelectAll", DisplayName = "Select All" };
        public static ITranslatable EmailExporter_SelectNone => new Translatable() { Key = "EmailExporter_SelectNone", DisplayName = "Select None" };
        public static ITranslatable EmailExporter_EmailPreview => new Translatable() { Key = "EmailExporter_EmailPreview", DisplayName = "Email Preview" };
        public static ITranslatable EmailExporter_ExportSelected => new Translatable() { Key = "EmailExporter_ExportSelected", DisplayName = "Export Selected" };
        public static ITranslatable EmailExporter_ExportAll => new Translatable() { Key = "EmailExporter_ExportAll", DisplayName = "Export All" };
        #endregion

        #region AI SQL Query Builder
        /// <summary>
        /// These use object initializers without parentheses, which build the same kind of
        /// Translatable as the entries above.
        /// </summary>
        public static ITranslatable AISQLQueryBuilder_ConnectionProfiles => new Translatable { Key = "AISQLQueryBuilder_ConnectionProfiles", DisplayName = "Connection Profiles" };
        public static ITranslatable AISQLQueryBuilder_SavedProfiles => new Translatable { Key = "AISQLQueryBuilder_SavedProfiles", DisplayName = "Saved Profiles" };
        public static ITranslatable AISQLQueryBuilder_ProfileName => new Translatable { Key = "AISQLQueryBuilder_ProfileName", DisplayName = "Profile Name" };
        public static ITranslatable AISQLQueryBuilder_SaveProfile => new Translatable { Key = "AISQLQueryBuilder_SaveProfile", DisplayName = "Save Profile" };
        public static ITranslatable AISQLQueryBuilder_DeleteProfile => new Translatable { Key = "AISQLQueryBuilder_DeleteProfile", DisplayName = "Delete Profile" };
        /// <summary>
        /// From here the keys carry no section prefix, so they share one flat key space with every
        /// other section; GetAllTranslatables does not remove duplicates, so a repeated key would
        /// appear twice in its result.
        /// </summary>
        public static ITranslatable NaturalLanguageQuery => new Translatable { Key = "NaturalLanguageQuery", DisplayName = "Natural Language Query" };
        public static ITranslatable DescribeYourQuery => new Translatable { Key = "DescribeYourQuery", DisplayName = "Describe what you want to query in plain English" };
        public static ITranslatable QueryPlaceholder => new Translatable { Key = "QueryPlaceholder", DisplayName = "e.g., Show all customers who made purchases last month" };
        public static ITranslatable QueryType => new Translatable { Key = "QueryType", DisplayName = "Query Type" };
        public static ITranslatable SelectQuery => new Translatable { Key = "SelectQuery", DisplayName = "SELECT Query" };
        public static ITranslatable InsertQuery => new Translatable { Key = "InsertQuery", DisplayName = "INSERT Query" };
        public static ITranslatable UpdateQuery => new Translatable { Key = "UpdateQuery", DisplayName = "UPDATE Query" };
        public static ITranslatable DeleteQuery => new Translatable { Key = "DeleteQuery", DisplayName = "DELETE Query" };
        public static ITranslatable CreateTable => new Translatable { Key = "CreateTable", DisplayName = "CREATE TABLE" };
        public static ITranslatable AlterTable => new Translatable { Key = "AlterTable", DisplayName = "ALTER TABLE" };
        public static ITranslatable GenerateSQL => new Translatable { Key = "GenerateSQL", DisplayName = "Generate SQL" };
        public static ITranslatable GeneratedSQL => new Translatable { Key = "GeneratedSQL", DisplayName = "Generated SQL" };
        public static ITranslatable CopySQL => new Translatable { Key = "CopySQL", DisplayName = "Copy SQL" };
        public static ITranslatable ExecuteSQL => new Translatable { Key = "ExecuteSQL", DisplayName = "Execute SQL" };
        public static ITranslatable ExplainSQL => new Translatable { Key = "ExplainSQL", DisplayName = "Explain SQL" };
        public static ITranslatable QueryResults => new Translatable { Key = "QueryResults", DisplayName = "Query Results" };
        public static ITranslatable ExportCSV => new Translatable { Key = "ExportCSV", DisplayName = "Export CSV" };
        public static ITranslatable ExportJSON => new Translatable { Key = "ExportJSON", DisplayName = "Export JSON" };
        public static ITranslatable ExportExcel => new Translatable { Key = "ExportExcel", DisplayName = "Export Excel" };
        public static ITranslatable ClearAll => new Translatable { Key = "ClearAll", DisplayName = "Clear All" };
        public static ITranslatable SaveQuery => new Translatable { Key = "SaveQuery", DisplayName = "Save Query" };
        public static ITranslatable LoadQuery => new Translatable { Key = "LoadQuery", DisplayName = "Load Query" };
        public static ITranslatable OpenAI => new Translatable { Key = "OpenAI", DisplayName = "OpenAI" };
        #endregion

        #region Whisper UI
        /// <summary>
        /// The section title key has no underscore while its entries use the WhisperUI_ prefix; in
        /// the sorted result "WhisperUI" comes directly before "WhisperUI_Dictation" because the
        /// shorter prefix sorts first.
        /// </summary>
        public static ITranslatable WhisperUI => new Translatable { Key = "WhisperUI", DisplayName = "Whisper UI" };
        public static ITranslatable WhisperUI_PickFile => new Translatable { Key = "WhisperUI_PickFile", DisplayName = "Pick File" };
        public static ITranslatable WhisperUI_PickFileDescription => new Translatable { Key = "WhisperUI_PickFileDescription", DisplayName = "Select audio or video files to transcribe" };
        public static ITranslatable WhisperUI_Dictation => new Translatable { Key = "WhisperUI_Dictation", DisplayName = "Dictation" };
        public static ITranslatable WhisperUI_DictationDescription => new Translatable { Key = "WhisperUI_DictationDescription", DisplayName = "Record audio and transcribe in real-time" };
        public static ITranslatable WhisperUI_Editor => new Translatable { Key = "WhisperUI_Editor", DisplayName = "Editor" };
        public static ITranslatable WhisperUI_EditorDescription => new Translatable { Key = "WhisperUI_EditorDescription", DisplayName = "Edit and refine transcriptions" };
        public static ITranslatable WhisperUI_Models => new Translatable { Key = "WhisperUI_Models", DisplayName = "Models" };
        public static ITranslatable WhisperUI_ModelsDescription => new Translatable { Key = "WhisperUI_ModelsDescription", DisplayName = "Manage AI transcription models" };
        #endregion

        #region Extras
        /// <summary>
        /// Guards the first build of the cache so concurrent first callers build it only once.
        /// </summary>
        private static readonly object _cacheLock = new object();
        /// <summary>
        /// Marked volatile so the unlocked check in GetAllTranslatables sees a fully published
        /// array once another thread has stored it.
        /// </summary>
        private static volatile Translatable[] _cachedTranslatables;
        /// <summary>
        /// Returns the shared cached array itself, so changing its elements changes them for every
        /// later caller.
        /// </summary>
        public static Translatable[] GetAllTranslatables()
        {
            // Fast path without the lock once the cache exists.
            if (_cachedTranslatables != null)
                return _cachedTranslatables;

            lock (_cacheLock)
            {
                // Checked again inside the lock because another thread may have filled the cache
                // while this one waited.
                if (_cachedTranslatables != null)
                    return _cachedTranslatables;

                var allTranslatables = new List<Translatable>();

                // Get all properties that return ITranslatable
                var properties = typeof(LocalizationUI).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);

                // Reflection sees the whole type, so properties declared in other parts of this
                // partial class are collected as well; GetAllTranslatables itself is a method and
                // is not among them.
                foreach (var prop in properties)
                {
                    // Only properties declared exactly as ITranslatable qualify; a property typed
                    // Translatable or object is passed over even if it holds one.
                    if (prop.PropertyType == typeof(ITranslatable))
                    {
                        try
                        {
                            // The null target reads a static property; the as cast turns values of
                            // other ITranslatable implementations into null, which the check below
                            // drops.
                            var translatable = prop.GetValue(null) as Translatable;
                            if (translatable != null)
                            {
                                allTranslatables.Add(translatable);
                            }
                        }
                        catch
                        {
                            // Skip properties that can't be accessed or cast
                        }
                    }
                }

                // Sorting by Key with the default string comparer gives the same order on every
                // build, for example ClearAll, CopySQL, CreateTable; the array is stored before
                // returning so later calls reuse it.
                _cachedTranslatables = allTranslatables.OrderBy(t => t.Key).ToArray();
                return _cachedTranslatables;
            }
        }
        #endregion

    }
}
