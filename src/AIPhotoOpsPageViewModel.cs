using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using dalnefen.Toolkit14;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using OpenAI;
using OpenAI.Images;
using ParallaxGalleryControl;
using Windows.ApplicationModel.DataTransfer;

namespace WhisperUI;

/// <summary>An input image. Its path is also its thumbnail, which the page shows.</summary>
public class InputImageItem
{
    public InputImageItem(string path)
    {
        Thumbnail = path;
        FileName = Path.GetFileName(path);
    }

    public string FileName { get; }
    public string Thumbnail { get; }
}

/// <summary>
/// Edits each input image with the prompt through an OpenAI-compatible image edit endpoint and
/// keeps the results as PNG files to browse, save, or take back as inputs.
/// </summary>
public partial class AIPhotoOpsPageViewModel : ViewModelBase
{
    private static readonly string[] ImageExtensions = [".png", ".jpg", ".jpeg", ".webp"];
    private static readonly string OutputRoot = Path.Combine(Path.GetTempPath(), "AIPhotoOps");
    private readonly ImageClient imageClient;
    private readonly List<string> outputs = new();
    private int outputIndex = -1;
    private CancellationTokenSource cancellation;

    public AIPhotoOpsPageViewModel(OpenAIClient client)
    {
        imageClient = client.GetImageClient("gpt-image-1");
        InputImages.CollectionChanged += (_, _) => OnPropertyChanged(nameof(HasInputImages));
    }

    [ObservableProperty]
    public partial string StatusText { get; set; }

    [ObservableProperty]
    public partial string UserPrompt { get; set; }

    public ObservableCollection<InputImageItem> InputImages { get; } = new();

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasSelectedInput))]
    public partial object SelectedInputImage { get; set; }

    public bool HasInputImages => InputImages.Count > 0;
    public bool HasSelectedInput => SelectedInputImage is InputImageItem;

    /// <summary>The shown output's file path.</summary>
    public string CurrentOutputImageSource => outputIndex >= 0 ? outputs[outputIndex] : null;
    public bool HasOutputImage => outputs.Count > 0;
    public bool HasMultipleOutputs => outputs.Count > 1;
    public bool ShowPlaceholder => !HasOutputImage;
    public bool CanGoPrevious => outputIndex > 0;
    public bool CanGoNext => outputIndex < outputs.Count - 1;
    public string OutputIndexDisplay => HasOutputImage ? $"{outputIndex + 1} / {outputs.Count}" : string.Empty;

    public Func<XamlRoot> GetXamlRootCallback { get; set; }
    public RelativeProgressBar RelativeProgress { get; set; }

    public Task LoadAsync()
    {
        StatusText = LocalizationUI.AIPhotoOps_Ready.DisplayName;
        return Task.CompletedTask;
    }

    public async Task HandleDropAsync(DataPackageView dataView)
    {
        if (dataView.Contains(StandardDataFormats.StorageItems))
            AddInputs((await dataView.GetStorageItemsAsync()).Select(item => item.Path));
    }

    /// <summary>Adds the files that are images as inputs.</summary>
    public void AddInputs(IEnumerable<string> paths)
    {
        var images = paths.Where(p => ImageExtensions.Contains(Path.GetExtension(p).ToLowerInvariant())).ToList();
        foreach (var path in images)
            InputImages.Add(new InputImageItem(path));
        if (images.Count > 0)
            StatusText = LocalizationUI.AIPhotoOps_ImagesLoaded.DisplayName;
    }

    [RelayCommand]
    private async Task LoadImagesAsync() => AddInputs(await FilePickers.PickFilesAsync(ImageExtensions));

    [RelayCommand]
    private void RemoveSelectedInput()
    {
        if (SelectedInputImage is InputImageItem item)
            InputImages.Remove(item);
        SelectedInputImage = null;
    }

    [RelayCommand]
    private void ClearInputs() => InputImages.Clear();

    [RelayCommand]
    private async Task ProcessAsync()
    {
        if (!HasInputImages)
        {
            StatusText = LocalizationUI.AIPhotoOps_LoadImagesToStart.DisplayName;
            return;
        }
        if (string.IsNullOrWhiteSpace(UserPrompt))
        {
            StatusText = LocalizationUI.AIPhotoOps_DescribeOperation.DisplayName;
            return;
        }

        var inputs = InputImages.ToList();
        var folder = Directory.CreateDirectory(Path.Combine(OutputRoot, Guid.NewGuid().ToString("N"))).FullName;
        cancellation = new CancellationTokenSource();
        var token = cancellation.Token;
        IsBusy = true;
        StatusText = LocalizationUI.AIPhotoOps_Processing.DisplayName;
        try
        {
            for (var i = 0; i < inputs.Count; i++)
            {
                RelativeProgress?.Report(i, inputs.Count);
                GeneratedImage image;
                using (var stream = File.OpenRead(inputs[i].Thumbnail))
                    image = (await imageClient.GenerateImageEditAsync(stream, inputs[i].FileName, UserPrompt, null, token)).Value;
                var path = Path.Combine(folder, $"{Path.GetFileNameWithoutExtension(inputs[i].FileName)}_{outputs.Count + 1}.png");
                await File.WriteAllBytesAsync(path, image.ImageBytes.ToArray(), token);
                outputs.Add(path);
                ShowOutput(i == 0 ? outputs.Count - 1 : outputIndex);
            }
            RelativeProgress?.Report(inputs.Count, inputs.Count);
            StatusText = LocalizationUI.AIPhotoOps_ProcessingComplete.DisplayName;
        }
        catch (OperationCanceledException)
        {
            StatusText = LocalizationUI.AIPhotoOps_Cancelled.DisplayName;
        }
        catch (Exception ex)
        {
            StatusText = ex.Message;
            if (GetXamlRootCallback?.Invoke() is XamlRoot root)
            {
                await new ContentDialog
                {
                    Title = LocalizationUI.AIPhotoOps_ErrorTitle.DisplayName,
                    Content = ex.Message,
                    CloseButtonText = "OK",
                    XamlRoot = root,
                }.ShowAsync();
            }
        }
        finally
        {
            IsBusy = false;
        }
    }

    [RelayCommand]
    private void Cancel() => cancellation?.Cancel();

    [RelayCommand]
    private void PreviousOutput()
    {
        if (CanGoPrevious)
            ShowOutput(outputIndex - 1);
    }

    [RelayCommand]
    private void NextOutput()
    {
        if (CanGoNext)
            ShowOutput(outputIndex + 1);
    }

    [RelayCommand]
    private async Task SaveImageAsync()
    {
        if (!HasOutputImage)
            return;
        var path = await FilePickers.PickSaveFileAsync(Path.GetFileNameWithoutExtension(CurrentOutputImageSource), ".png");
        if (path != null)
            SaveImageTo(path);
    }

    public void SaveImageTo(string path)
    {
        File.Copy(CurrentOutputImageSource, path, true);
        StatusText = LocalizationUI.AIPhotoOps_ImageSaved.DisplayName;
    }

    [RelayCommand]
    private async Task SaveAllImagesAsync()
    {
        if (!HasOutputImage)
            return;
        var folder = await FilePickers.PickFolderAsync();
        if (folder != null)
            SaveAllImagesTo(folder);
    }

    public void SaveAllImagesTo(string folder)
    {
        foreach (var output in outputs)
            File.Copy(output, Path.Combine(folder, Path.GetFileName(output)), true);
        StatusText = $"{outputs.Count} {LocalizationUI.AIPhotoOps_FilesSaved.DisplayName}";
    }

    /// <summary>Takes the shown output back as an input, to edit it again.</summary>
    [RelayCommand]
    private void CopyImage()
    {
        if (HasOutputImage)
            AddInputs([CurrentOutputImageSource]);
    }

    [RelayCommand]
    private void Reset()
    {
        InputImages.Clear();
        outputs.Clear();
        ShowOutput(-1);
        UserPrompt = string.Empty;
        RelativeProgress?.Report(0, 0);
        StatusText = LocalizationUI.AIPhotoOps_Ready.DisplayName;
    }

    private void ShowOutput(int index)
    {
        outputIndex = index;
        OnPropertyChanged(nameof(CurrentOutputImageSource));
        OnPropertyChanged(nameof(HasOutputImage));
        OnPropertyChanged(nameof(HasMultipleOutputs));
        OnPropertyChanged(nameof(ShowPlaceholder));
        OnPropertyChanged(nameof(CanGoPrevious));
        OnPropertyChanged(nameof(CanGoNext));
        OnPropertyChanged(nameof(OutputIndexDisplay));
    }
}
