/*
 * A page that gives its shared view model a way to reach its XamlRoot and progress bar. It starts
 * the model's load shortly after the page appears and passes dropped data to the model. On unload
 * it cancels the model's work and clears those links back to the page.
 */
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using static IOC;

namespace WhisperUI;

public sealed partial class AIPhotoOpsPage : Page
{
    public AIPhotoOpsPageViewModel VM = Container.GetInstance<AIPhotoOpsPageViewModel>();
    public ThemeColorViewModel ThemeColorVM = Container.GetInstance<ThemeColorViewModel>();

    public AIPhotoOpsPage()
    {
        InitializeComponent();
        Loaded += AIPhotoOpsPage_Loaded;
        Unloaded += AIPhotoOpsPage_Unloaded;
        VM.GetXamlRootCallback = () => XamlRoot;
        VM.RelativeProgress = rbar;
        // Only Uno 5 builds let the theme view model paint the page background, using these RGB
        // tuples for dark and light themes.
        if (AppGlobalSettings.IsUno5App)
        {
            ThemeColorVM.GetXamlRootCallback = () => XamlRoot;
            ThemeColorVM.DarkThemeColor = (41, 43, 48);
            ThemeColorVM.LightThemeColor = (219, 219, 219);
            ThemeColorVM.BrushCallback = c => Background = c;
            ThemeColorVM.ReloadThemeColor();
        }
        AllowDrop = true;
        DragOver += AIPhotoOpsPage_DragOver;
        Drop += async (s, e) =>
        {
            await VM.HandleDropAsync(e.DataView);
        };
    }

    private void AIPhotoOpsPage_DragOver(object sender, DragEventArgs e)
    {
        // Drop is only raised when DragOver accepts an operation.
        e.AcceptedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.Copy;
    }

    private async void AIPhotoOpsPage_Loaded(object sender, RoutedEventArgs e)
    {
        // After a half-second wait, LoadAsync is queued through RunAtUI.
        await Task.Delay(500);

        RunAtUI(async () =>
        {
            await VM.LoadAsync();
        });
    }

    private async Task LoadAfterDelayAsync()
    {
        await Task.Delay(500);

        RunAtUI(async () =>
        {
            await VM.LoadAsync();
        });
    }

    private void AIPhotoOpsPage_Unloaded(object sender, RoutedEventArgs e)
    {
        // Because Loaded is detached as well, a later reload of this page will not call LoadAsync
        // again.
        Unloaded -= AIPhotoOpsPage_Unloaded;
        Loaded -= AIPhotoOpsPage_Loaded;
        VM.CancelCommand?.Execute(null);
        // Clearing these callbacks stops the view model from holding on to this page's progress
        // bar and XamlRoot.
        VM.RelativeProgress = null;
        VM.GetXamlRootCallback = null;
    }
}
