using System;
using System.ClientModel;
using Microsoft.UI.Dispatching;
using OpenAI;
using SimpleInjector;
using WhisperUI;

/// <summary>
/// The app's container and its UI thread. View-models are singletons, so a page shown again finds
/// its state.
/// </summary>
public static class IOC
{
    public static Container Container { get; } = CreateContainer();

    /// <summary>The UI thread's queue, set by App at launch.</summary>
    public static DispatcherQueue UIDispatcherQueue { get; set; }

    public static void RunAtUI(DispatcherQueueHandler callback) => UIDispatcherQueue.TryEnqueue(callback);

    /// <summary>
    /// The AI endpoint: any OpenAI-compatible server at OPENAI_BASE_URL (OpenAI's own when unset),
    /// with the key in OPENAI_API_KEY. The client takes no empty key, and a local server needs
    /// none, so an unset key is sent as "none".
    /// </summary>
    public static OpenAIClient CreateOpenAIClient()
    {
        var baseUrl = Environment.GetEnvironmentVariable("OPENAI_BASE_URL");
        return new OpenAIClient(new ApiKeyCredential(Environment.GetEnvironmentVariable("OPENAI_API_KEY") ?? "none"),
            new OpenAIClientOptions { Endpoint = string.IsNullOrEmpty(baseUrl) ? null : new Uri(baseUrl) });
    }

    private static Container CreateContainer()
    {
        var container = new Container();
        container.RegisterSingleton(CreateOpenAIClient);
        container.RegisterSingleton<AIPhotoOpsPageViewModel>();
        container.RegisterSingleton<AISQLQueryBuilderPageViewModel>();
        container.RegisterSingleton<ThemeColorViewModel>();
        return container;
    }
}

public static class AppGlobalSettings
{
    /// <summary>False in this WinUI build: the theme colour is left to the theme resources.</summary>
    public static bool IsUno5App => false;
}
