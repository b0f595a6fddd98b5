using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Storage.Pickers;
using WinRT.Interop;

namespace WhisperUI;

/// <summary>
/// The system pickers on the main window. They only ask for paths: the work after a pick takes
/// the path.
/// </summary>
public static class FilePickers
{
    /// <summary>The main window's handle, set by App at launch.</summary>
    public static nint WindowHandle { get; set; }

    public static async Task<IReadOnlyList<string>> PickFilesAsync(params string[] extensions)
    {
        var picker = new FileOpenPicker();
        InitializeWithWindow.Initialize(picker, WindowHandle);
        foreach (var extension in extensions)
            picker.FileTypeFilter.Add(extension);
        var files = await picker.PickMultipleFilesAsync();
        return files.Select(f => f.Path).ToList();
    }

    public static async Task<string> PickFileAsync(string extension)
    {
        var picker = new FileOpenPicker();
        InitializeWithWindow.Initialize(picker, WindowHandle);
        picker.FileTypeFilter.Add(extension);
        return (await picker.PickSingleFileAsync())?.Path;
    }

    public static async Task<string> PickSaveFileAsync(string suggestedName, string extension)
    {
        var picker = new FileSavePicker { SuggestedFileName = suggestedName };
        InitializeWithWindow.Initialize(picker, WindowHandle);
        picker.FileTypeChoices.Add(extension, new List<string> { extension });
        return (await picker.PickSaveFileAsync())?.Path;
    }

    public static async Task<string> PickFolderAsync()
    {
        var picker = new FolderPicker();
        InitializeWithWindow.Initialize(picker, WindowHandle);
        picker.FileTypeFilter.Add("*");
        return (await picker.PickSingleFolderAsync())?.Path;
    }
}
