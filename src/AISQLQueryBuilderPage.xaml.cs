/*
 * Code-behind for a WinUI page that exposes a view model obtained from the IOC container.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace WhisperUI;

public sealed partial class AISQLQueryBuilderPage : Page
{
    /// <summary>
    /// Field initializers run before the constructor body, so VM is already set when
    /// InitializeComponent loads the XAML.
    /// </summary>
    public AISQLQueryBuilderPageViewModel VM = IOC.Container.GetInstance<AISQLQueryBuilderPageViewModel>();

    public AISQLQueryBuilderPage()
    {
        this.InitializeComponent();
    }
}
