using System;
using System.Windows.Threading;
using BA.Tools;
using BA.ViewModels;
using BA.Views;
using WixToolset.BootstrapperApplicationApi;

/// <summary>
/// The bootstrapper application that the bundle's engine starts. Tools and view models reach the
/// engine, the command and the UI thread through its static members.
/// </summary>
public class EvvaTra : BootstrapperApplication
{
    public static IEngine BootstrapperEngine { get; private set; }
    public static IBootstrapperCommand Command { get; private set; }
    public static Dispatcher BootstrapperDispatcher { get; private set; }
    public static MainWindow EvvaTraView { get; private set; }

    protected override void OnCreate(CreateEventArgs args)
    {
        base.OnCreate(args);
        BootstrapperEngine = args.Engine;
        Command = args.Command;
    }

    protected override void Run()
    {
        BootstrapperDispatcher = Dispatcher.CurrentDispatcher;
        // The progress page's brushes belong to the thread that first touches ProgressHandler, and
        // the engine's callbacks arrive on other threads, so it is created here on the UI thread.
        _ = ProgressHandler.Instance;
        var model = new MainWindowModel(this);
        EvvaTraView = new MainWindow(model);

        // Quiet runs keep the window hidden; OnApplyComplete then shuts the dispatcher down.
        if (Command.Display == Display.Full || Command.Display == Display.Passive)
        {
            EvvaTraView.Show();
        }

        BootstrapperEngine.Detect();
        Dispatcher.Run();

        // The failure report is sent only after the window has closed.
        model.ReportIfInstallationFailed();
        BootstrapperEngine.Quit(model.ApplyStatus);
    }

    public static void TrackDebug(string message)
    {
        BootstrapperEngine.Log(LogLevel.Debug, message);
    }

    public static void TrackError(string message)
    {
        BootstrapperEngine.Log(LogLevel.Error, message);
    }

    public static void TrackError(Exception e)
    {
        BootstrapperEngine.Log(LogLevel.Error, e.ToString());
    }
}
