/*
 * Supplies user-facing strings for several tool screens as static read-only properties. Each
 * property pairs a lookup key with English text in a Translatable and returns it as an
 * ITranslatable. Every property is expression-bodied, so each read builds a new Translatable and
 * nothing is cached or shared between callers. The properties hold no state and need no setup or
 * call order. The alias on ITranslatable makes that name resolve to the Toolkit14 type even if the
 * other imported namespace declares a type of the same name.
 */
using dalnefen.Toolkit14;
using dalnefen.Toolkit14.SetttingsGroup;
using ITranslatable = dalnefen.Toolkit14.ITranslatable;

namespace WhisperUI;

public static partial class LocalizationUI
{
    // ========================================
    // AI PhotoOps String Resources
    // ========================================
    
    public static ITranslatable AIPhotoOps_Quality => new Translatable { Key = "AIPhotoOps_Quality", DisplayName = "Quality" };
    /// <summary>
    /// Each Key repeats its property's name, and the compiler rejects duplicate member names. That
    /// keeps keys unique within this class. A Key typed differently from its property name would
    /// lose that check and could collide with another entry.
    /// </summary>
    public static ITranslatable AIPhotoOps_Process => new Translatable { Key = "AIPhotoOps_Process", DisplayName = "Process" };
    public static ITranslatable AIPhotoOps_Result => new Translatable { Key = "AIPhotoOps_Result", DisplayName = "Result" };
    /// <summary>
    /// This is the singular wording. AIPhotoOps_LoadImagesToStart further down holds the plural
    /// under its own key, so the two are translated separately.
    /// </summary>
    public static ITranslatable AIPhotoOps_LoadImageToStart => new Translatable { Key = "AIPhotoOps_LoadImageToStart", DisplayName = "Load an image to start processing" };
    public static ITranslatable AIPhotoOps_Save => new Translatable { Key = "AIPhotoOps_Save", DisplayName = "Save" };
    public static ITranslatable AIPhotoOps_Copy => new Translatable { Key = "AIPhotoOps_Copy", DisplayName = "Copy" };
    public static ITranslatable AIPhotoOps_Reset => new Translatable { Key = "AIPhotoOps_Reset", DisplayName = "Reset" };
    public static ITranslatable AIPhotoOps_Cancel => new Translatable { Key = "AIPhotoOps_Cancel", DisplayName = "Cancel" };
    /// <summary>
    /// This status text repeats the idea of AIPhotoOps_LoadImageToStart in different words, but it
    /// is a separate key, so changing one leaves the other as it is.
    /// </summary>
    public static ITranslatable AIPhotoOps_Ready => new Translatable { Key = "AIPhotoOps_Ready", DisplayName = "AI PhotoOps - Load an image to begin" };
    public static ITranslatable AIPhotoOps_ImageSaved => new Translatable { Key = "AIPhotoOps_ImageSaved", DisplayName = "Image saved successfully" };
    public static ITranslatable AIPhotoOps_TaskCompleted => new Translatable { Key = "AIPhotoOps_TaskCompleted", DisplayName = "Completed" };
    public static ITranslatable AIPhotoOps_ErrorTitle => new Translatable { Key = "AIPhotoOps_ErrorTitle", DisplayName = "Error" };
    public static ITranslatable AIPhotoOps_Copied => new Translatable { Key = "AIPhotoOps_Copied", DisplayName = "Image copied to clipboard" };
    /// <summary>
    /// AIPhotoOps_ImagesLoaded below is the plural counterpart, with its own key and translation.
    /// </summary>
    public static ITranslatable AIPhotoOps_ImageLoaded => new Translatable { Key = "AIPhotoOps_ImageLoaded", DisplayName = "Image loaded" };
    public static ITranslatable AIPhotoOps_Processing => new Translatable { Key = "AIPhotoOps_Processing", DisplayName = "Processing image..." };
    public static ITranslatable AIPhotoOps_ProcessingComplete => new Translatable { Key = "AIPhotoOps_ProcessingComplete", DisplayName = "Processing complete!" };
    public static ITranslatable AIPhotoOps_Cancelled => new Translatable { Key = "AIPhotoOps_Cancelled", DisplayName = "Processing cancelled" };
    public static ITranslatable AIPhotoOps_DescribeOperation => new Translatable { Key = "AIPhotoOps_DescribeOperation", DisplayName = "Describe what you want to do with your images" };
    public static ITranslatable AIPhotoOps_PromptPlaceholder => new Translatable { Key = "AIPhotoOps_PromptPlaceholder", DisplayName = "e.g., make this black and white, remove background, enhance quality..." };
    public static ITranslatable AIPhotoOps_InputImages => new Translatable { Key = "AIPhotoOps_InputImages", DisplayName = "Input Images" };
    public static ITranslatable AIPhotoOps_RemoveSelected => new Translatable { Key = "AIPhotoOps_RemoveSelected", DisplayName = "Remove Selected" };
    public static ITranslatable AIPhotoOps_ClearAll => new Translatable { Key = "AIPhotoOps_ClearAll", DisplayName = "Clear All" };
    public static ITranslatable AIPhotoOps_DropImagesHere => new Translatable { Key = "AIPhotoOps_DropImagesHere", DisplayName = "Drop images here or click to load" };
    public static ITranslatable AIPhotoOps_LoadImages => new Translatable { Key = "AIPhotoOps_LoadImages", DisplayName = "Load Images" };
    /// <summary>
    /// This is the plural counterpart of AIPhotoOps_LoadImageToStart. Editing one text does not
    /// change the other.
    /// </summary>
    public static ITranslatable AIPhotoOps_LoadImagesToStart => new Translatable { Key = "AIPhotoOps_LoadImagesToStart", DisplayName = "Load images to start processing" };
    public static ITranslatable AIPhotoOps_SaveAll => new Translatable { Key = "AIPhotoOps_SaveAll", DisplayName = "Save All" };
    public static ITranslatable AIPhotoOps_ImagesLoaded => new Translatable { Key = "AIPhotoOps_ImagesLoaded", DisplayName = "Images loaded" };
    public static ITranslatable AIPhotoOps_AllImagesSaved => new Translatable { Key = "AIPhotoOps_AllImagesSaved", DisplayName = "All images saved" };
    /// <summary>
    /// The text starts in lower case and contains no count or placeholder token, so this value on
    /// its own never inserts a number into the message.
    /// </summary>
    public static ITranslatable AIPhotoOps_FilesSaved => new Translatable { Key = "AIPhotoOps_FilesSaved", DisplayName = "files saved" };

    // ========================================
    // Download Station for Synology
    // ========================================
    
    public static ITranslatable DownloadStationForSynologyAppName => new Translatable { Key = "DownloadStationForSynologyAppName", DisplayName = "Download Station for Synology" };
    /// <summary>
    /// The texts in this group are prefixed DownloadStationForSynology_. That keeps them apart from
    /// the unprefixed Username and Password entries further down that have identical English text.
    /// </summary>
    public static ITranslatable DownloadStationForSynology_NASAddress => new Translatable { Key = "DownloadStationForSynology_NASAddress", DisplayName = "NAS Address" };
    public static ITranslatable DownloadStationForSynology_Username => new Translatable { Key = "DownloadStationForSynology_Username", DisplayName = "Username" };
    /// <summary>
    /// This text is a sample value rather than a label. It still has its own key, so a translation
    /// can replace it like any other string.
    /// </summary>
    public static ITranslatable DownloadStationForSynology_UsernamePlaceholder => new Translatable { Key = "DownloadStationForSynology_UsernamePlaceholder", DisplayName = "admin" };
    public static ITranslatable DownloadStationForSynology_Password => new Translatable { Key = "DownloadStationForSynology_Password", DisplayName = "Password" };
    public static ITranslatable DownloadStationForSynology_PasswordPlaceholder => new Translatable { Key = "DownloadStationForSynology_PasswordPlaceholder", DisplayName = "Enter your password" };
    public static ITranslatable DownloadStationForSynology_Connect => new Translatable { Key = "DownloadStationForSynology_Connect", DisplayName = "Connect" };
    public static ITranslatable DownloadStationForSynology_Disconnect => new Translatable { Key = "DownloadStationForSynology_Disconnect", DisplayName = "Disconnect" };
    /// <summary>
    /// The wording allows several entries, one per line. This value only describes the input and
    /// does no splitting itself.
    /// </summary>
    public static ITranslatable DownloadStationForSynology_URLPlaceholder => new Translatable { Key = "DownloadStationForSynology_URLPlaceholder", DisplayName = "Enter URL or magnet link (one per line)..." };
    public static ITranslatable DownloadStationForSynology_AddDownload => new Translatable { Key = "DownloadStationForSynology_AddDownload", DisplayName = "Add Download" };
    public static ITranslatable DownloadStationForSynology_Downloads => new Translatable { Key = "DownloadStationForSynology_Downloads", DisplayName = "Downloads" };
    public static ITranslatable DownloadStationForSynology_Refresh => new Translatable { Key = "DownloadStationForSynology_Refresh", DisplayName = "Refresh" };
    public static ITranslatable DownloadStationForSynology_Delete => new Translatable { Key = "DownloadStationForSynology_Delete", DisplayName = "Delete" };
    public static ITranslatable DownloadStationForSynology_NoDownloads => new Translatable { Key = "DownloadStationForSynology_NoDownloads", DisplayName = "No downloads" };
    /// <summary>
    /// It pairs with DownloadStationForSynology_NoDownloads as a heading and hint. Its wording
    /// refers to the input "above", so it assumes that layout.
    /// </summary>
    public static ITranslatable DownloadStationForSynology_NoDownloadsHint => new Translatable { Key = "DownloadStationForSynology_NoDownloadsHint", DisplayName = "Add a URL or magnet link above to start downloading" };
    public static ITranslatable DownloadStationForSynology_NotConnected => new Translatable { Key = "DownloadStationForSynology_NotConnected", DisplayName = "Not connected" };
    /// <summary>
    /// It pairs with DownloadStationForSynology_NotConnected as a heading and hint, in the same way
    /// as the no-downloads pair.
    /// </summary>
    public static ITranslatable DownloadStationForSynology_NotConnectedHint => new Translatable { Key = "DownloadStationForSynology_NotConnectedHint", DisplayName = "Please connect to your Synology NAS to manage downloads" };
    
    // ========================================
    // SQL Database Exporter
    // ========================================
    
    public static ITranslatable SQLDatabaseExporterTitle => new Translatable { Key = "SQLDatabaseExporterTitle", DisplayName = "SQL Database Exporter" };
    /// <summary>
    /// From here to DataPreview the keys carry no tool prefix, unlike every other group in this
    /// class. Names such as Username, Password and TestConnection are therefore generic and easy to
    /// confuse with the prefixed entries that share their English text.
    /// </summary>
    public static ITranslatable ConnectionSettings => new Translatable { Key = "ConnectionSettings", DisplayName = "Connection Settings" };
    public static ITranslatable ServerAddress => new Translatable { Key = "ServerAddress", DisplayName = "Server Address" };
    /// <summary>
    /// The "(optional)" note is part of the text itself, so only the label tells users the port may
    /// be left empty. Nothing here checks or enforces that.
    /// </summary>
    public static ITranslatable ServerPort => new Translatable { Key = "ServerPort", DisplayName = "Server Port (optional)" };
    public static ITranslatable DatabaseName => new Translatable { Key = "DatabaseName", DisplayName = "Database Name" };
    /// <summary>
    /// This labels a choice whose two option texts follow as WindowsAuth and SQLServerAuth. Adding
    /// another option means adding a property here as well.
    /// </summary>
    public static ITranslatable AuthenticationType => new Translatable { Key = "AuthenticationType", DisplayName = "Authentication Type" };
    public static ITranslatable WindowsAuth => new Translatable { Key = "WindowsAuth", DisplayName = "Windows Authentication" };
    public static ITranslatable SQLServerAuth => new Translatable { Key = "SQLServerAuth", DisplayName = "SQL Server Authentication" };
    public static ITranslatable Username => new Translatable { Key = "Username", DisplayName = "Username" };
    public static ITranslatable Password => new Translatable { Key = "Password", DisplayName = "Password" };
    public static ITranslatable TestConnection => new Translatable { Key = "TestConnection", DisplayName = "Test Connection" };
    public static ITranslatable QuerySection => new Translatable { Key = "QuerySection", DisplayName = "Query" };
    public static ITranslatable TableName => new Translatable { Key = "TableName", DisplayName = "Table Name" };
    public static ITranslatable LoadTables => new Translatable { Key = "LoadTables", DisplayName = "Load Tables" };
    public static ITranslatable UseCustomQuery => new Translatable { Key = "UseCustomQuery", DisplayName = "Use Custom Query" };
    /// <summary>
    /// UseCustomQuery above and this label are separate keys, so the switch text and the field
    /// title can be worded independently in each language.
    /// </summary>
    public static ITranslatable CustomSQLQuery => new Translatable { Key = "CustomSQLQuery", DisplayName = "Custom SQL Query" };
    public static ITranslatable ExportOptions => new Translatable { Key = "ExportOptions", DisplayName = "Export Options" };
    public static ITranslatable ExportFormat => new Translatable { Key = "ExportFormat", DisplayName = "Export Format" };
    public static ITranslatable IncludeHeaders => new Translatable { Key = "IncludeHeaders", DisplayName = "Include Headers" };
    public static ITranslatable Delimiter => new Translatable { Key = "Delimiter", DisplayName = "Delimiter" };
    /// <summary>
    /// The "(Formatted)" note is part of the text, so a translation has to carry the explanation
    /// itself.
    /// </summary>
    public static ITranslatable PrettyPrint => new Translatable { Key = "PrettyPrint", DisplayName = "Pretty Print (Formatted)" };
    public static ITranslatable PreviewData => new Translatable { Key = "PreviewData", DisplayName = "Preview Data" };
    public static ITranslatable ExportData => new Translatable { Key = "ExportData", DisplayName = "Export Data" };
    public static ITranslatable CopyToClipboard => new Translatable { Key = "CopyToClipboard", DisplayName = "Copy to Clipboard" };
    /// <summary>
    /// This key differs from PreviewData only in word order. PreviewData reads "Preview Data" and
    /// this one reads "Data Preview", so referencing the wrong property compiles fine but shows the
    /// other text.
    /// </summary>
    public static ITranslatable DataPreview => new Translatable { Key = "DataPreview", DisplayName = "Data Preview" };
    
    // ========================================
    // MagnetIO
    // ========================================
    
    public static ITranslatable MagnetIO_Title => new Translatable { Key = "MagnetIO_Title", DisplayName = "MagnetIO" };
    /// <summary>
    /// The MagnetIO keys all start with the MagnetIO_ prefix. Several of them share English text
    /// with keys in other groups while staying separately translatable.
    /// </summary>
    public static ITranslatable MagnetIO_InputLabel => new Translatable { Key = "MagnetIO_InputLabel", DisplayName = "Magnet Link or Info Hash" };
    public static ITranslatable MagnetIO_PasteFromClipboard => new Translatable { Key = "MagnetIO_PasteFromClipboard", DisplayName = "Paste from Clipboard" };
    public static ITranslatable MagnetIO_LoadTorrent => new Translatable { Key = "MagnetIO_LoadTorrent", DisplayName = "Load Torrent File" };
    /// <summary>
    /// The wording names three input forms: link, hash, or a dropped .torrent file. It only
    /// describes them and parses nothing.
    /// </summary>
    public static ITranslatable MagnetIO_InputPlaceholder => new Translatable { Key = "MagnetIO_InputPlaceholder", DisplayName = "Paste magnet link, info hash, or drag & drop .torrent file here..." };
    public static ITranslatable MagnetIO_ParseButton => new Translatable { Key = "MagnetIO_ParseButton", DisplayName = "Parse" };
    /// <summary>
    /// The key says ClearButton but the text reads "Clear All", the same text as
    /// AIPhotoOps_ClearAll under a different key.
    /// </summary>
    public static ITranslatable MagnetIO_ClearButton => new Translatable { Key = "MagnetIO_ClearButton", DisplayName = "Clear All" };
    public static ITranslatable MagnetIO_ParsedInfo => new Translatable { Key = "MagnetIO_ParsedInfo", DisplayName = "Parsed Information" };
    public static ITranslatable MagnetIO_InfoHash => new Translatable { Key = "MagnetIO_InfoHash", DisplayName = "Info Hash" };
    /// <summary>
    /// The text "Copy" matches AIPhotoOps_Copy. Because the keys differ, a language may phrase each
    /// one differently.
    /// </summary>
    public static ITranslatable MagnetIO_CopyButton => new Translatable { Key = "MagnetIO_CopyButton", DisplayName = "Copy" };
    /// <summary>
    /// This property's name happens to match the Translatable member DisplayName, but the two are
    /// unrelated. Here the member holds the text "Display Name" for this key.
    /// </summary>
    public static ITranslatable MagnetIO_DisplayName => new Translatable { Key = "MagnetIO_DisplayName", DisplayName = "Display Name" };
    public static ITranslatable MagnetIO_DisplayNamePlaceholder => new Translatable { Key = "MagnetIO_DisplayNamePlaceholder", DisplayName = "Enter display name..." };
    public static ITranslatable MagnetIO_FileSize => new Translatable { Key = "MagnetIO_FileSize", DisplayName = "File Size" };
    /// <summary>
    /// The two examples agree only when a gigabyte is counted as 2^30 bytes: 1.5 × 1,073,741,824 =
    /// 1,610,612,736.
    /// </summary>
    public static ITranslatable MagnetIO_FileSizePlaceholder => new Translatable { Key = "MagnetIO_FileSizePlaceholder", DisplayName = "e.g., 1.5 GB or 1610612736" };
    public static ITranslatable MagnetIO_Trackers => new Translatable { Key = "MagnetIO_Trackers", DisplayName = "Trackers" };
    public static ITranslatable MagnetIO_TrackersPlaceholder => new Translatable { Key = "MagnetIO_TrackersPlaceholder", DisplayName = "One tracker URL per line..." };
    public static ITranslatable MagnetIO_GenerateSection => new Translatable { Key = "MagnetIO_GenerateSection", DisplayName = "Generate Magnet Link" };
    public static ITranslatable MagnetIO_EnterHash => new Translatable { Key = "MagnetIO_EnterHash", DisplayName = "Enter Hash" };
    /// <summary>
    /// In hexadecimal, each byte takes two characters. A 20-byte SHA-1 digest is therefore 40
    /// characters, and a 32-byte SHA-256 digest is 64.
    /// </summary>
    public static ITranslatable MagnetIO_HashPlaceholder => new Translatable { Key = "MagnetIO_HashPlaceholder", DisplayName = "40-character SHA-1 or 64-character SHA-256 hash" };
    /// <summary>
    /// The three Include labels match the Display Name, Trackers and File Size texts above by
    /// wording only. Nothing here links the entries.
    /// </summary>
    public static ITranslatable MagnetIO_IncludeName => new Translatable { Key = "MagnetIO_IncludeName", DisplayName = "Include Name" };
    public static ITranslatable MagnetIO_IncludeTrackers => new Translatable { Key = "MagnetIO_IncludeTrackers", DisplayName = "Include Trackers" };
    public static ITranslatable MagnetIO_IncludeSize => new Translatable { Key = "MagnetIO_IncludeSize", DisplayName = "Include Size" };
    /// <summary>
    /// The English text is identical to MagnetIO_GenerateSection, but the section title and the
    /// button are separate keys and can be translated differently.
    /// </summary>
    public static ITranslatable MagnetIO_GenerateButton => new Translatable { Key = "MagnetIO_GenerateButton", DisplayName = "Generate Magnet Link" };
    public static ITranslatable MagnetIO_GeneratedLink => new Translatable { Key = "MagnetIO_GeneratedLink", DisplayName = "Generated Magnet Link" };
    public static ITranslatable MagnetIO_CopyMagnetLink => new Translatable { Key = "MagnetIO_CopyMagnetLink", DisplayName = "Copy Magnet Link" };
    public static ITranslatable MagnetIO_DownloadButton => new Translatable { Key = "MagnetIO_DownloadButton", DisplayName = "Download as File" };
    /// <summary>
    /// MagnetIO_DownloadButton, MagnetIO_CopyMagnetLink and this label are three separate keys for
    /// acting on the generated link.
    /// </summary>
    public static ITranslatable MagnetIO_OpenInClient => new Translatable { Key = "MagnetIO_OpenInClient", DisplayName = "Open in Torrent Client" };
    
    // ========================================
    // SQL Database Exporter
    // ========================================
    public static ITranslatable SQLDatabaseExporter_ConnectionProfiles => new Translatable { Key = "SQLDatabaseExporter_ConnectionProfiles", DisplayName = "Connection Profiles" };
    /// <summary>
    /// These keys use the SQLDatabaseExporter_ prefix, unlike the unprefixed group above under the
    /// same heading text. Code must use the prefixed names to reach them.
    /// </summary>
    public static ITranslatable SQLDatabaseExporter_SavedProfiles => new Translatable { Key = "SQLDatabaseExporter_SavedProfiles", DisplayName = "Saved Profiles" };
    public static ITranslatable SQLDatabaseExporter_ProfileName => new Translatable { Key = "SQLDatabaseExporter_ProfileName", DisplayName = "Profile Name" };
    public static ITranslatable SQLDatabaseExporter_SaveProfile => new Translatable { Key = "SQLDatabaseExporter_SaveProfile", DisplayName = "Save Profile" };
    public static ITranslatable SQLDatabaseExporter_DeleteProfile => new Translatable { Key = "SQLDatabaseExporter_DeleteProfile", DisplayName = "Delete Profile" };
    
/// <summary>
/// The email exporter strings all start with EmailExporter_. That keeps them apart from the
/// unprefixed SQL entries that share English text, such as Password and TestConnection.
/// </summary>
public static ITranslatable EmailExporter_EmailConnectionSettings => new Translatable { Key = "EmailExporter_EmailConnectionSettings", DisplayName = "Email Connection Settings" };
public static ITranslatable EmailExporter_EmailProvider => new Translatable { Key = "EmailExporter_EmailProvider", DisplayName = "Email Provider" };
/// <summary>
/// Each provider option has its own key, so adding a provider choice means adding a property here.
/// </summary>
public static ITranslatable EmailExporter_Gmail => new Translatable { Key = "EmailExporter_Gmail", DisplayName = "Gmail" };
public static ITranslatable EmailExporter_Outlook => new Translatable { Key = "EmailExporter_Outlook", DisplayName = "Outlook" };
public static ITranslatable EmailExporter_Yahoo => new Translatable { Key = "EmailExporter_Yahoo", DisplayName = "Yahoo" };
/// <summary>
/// Unlike the named providers, this option's text describes a kind of server. It still follows the
/// same key pattern.
/// </summary>
public static ITranslatable EmailExporter_CustomIMAP => new Translatable { Key = "EmailExporter_CustomIMAP", DisplayName = "Custom IMAP" };
public static ITranslatable EmailExporter_IMAPServer => new Translatable { Key = "EmailExporter_IMAPServer", DisplayName = "IMAP Server" };
/// <summary>
/// The text is "Port" with no optional note. The unprefixed ServerPort entry reads "Server Port
/// (optional)", so the two labels are not interchangeable.
/// </summary>
public static ITranslatable EmailExporter_ServerPort => new Translatable { Key = "EmailExporter_ServerPort", DisplayName = "Port" };
public static ITranslatable EmailExporter_EmailUsername => new Translatable { Key = "EmailExporter_EmailUsername", DisplayName = "Email / Username" };
/// <summary>
/// This is the third key in this class whose English text is "Password". Each can be translated on
/// its own.
/// </summary>
public static ITranslatable EmailExporter_Password => new Translatable { Key = "EmailExporter_Password", DisplayName = "Password" };
public static ITranslatable EmailExporter_UseSSL => new Translatable { Key = "EmailExporter_UseSSL", DisplayName = "Use SSL" };
/// <summary>
/// It shares its English text with the unprefixed TestConnection key but is a separate entry.
/// </summary>
public static ITranslatable EmailExporter_TestConnection => new Translatable { Key = "EmailExporter_TestConnection", DisplayName = "Test Connection" };
public static ITranslatable EmailExporter_ExportSettings => new Translatable { Key = "EmailExporter_ExportSettings", DisplayName = "Export Settings" };
public static ITranslatable EmailExporter_ExportFormat => new Translatable { Key = "EmailExporter_ExportFormat", DisplayName = "Export Format" };
/// <summary>
/// Format names such as PDF and HTML still go through keys, so a translation can keep or adjust
/// them like any other string.
/// </summary>
public static ITranslatable EmailExporter_PDF => new Translatable { Key = "EmailExporter_PDF", DisplayName = "PDF" };
public static ITranslatable EmailExporter_HTML => new Translatable { Key = "EmailExporter_HTML", DisplayName = "HTML" };
}
