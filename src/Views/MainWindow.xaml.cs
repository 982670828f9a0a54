using System;
using System.Windows;
using System.Windows.Interop;
using BA.ViewModels;

namespace BA.Views
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The engine parents its own prompts to this handle during Apply.
        /// </summary>
        public static IntPtr ViewWindowHandle { get; private set; }

        private readonly MainWindowModel _model;

        public MainWindow(MainWindowModel model)
        {
            InitializeComponent();
            _model = model;
            DataContext = model;
            ViewWindowHandle = new WindowInteropHelper(this).EnsureHandle();

            model.EnableCloseButtonEvent += (sender, e) => CloseButton.IsEnabled = e.Enabled;
            model.CloseEvent += (sender, e) => Close();
            Closing += model.OnMainWindowClosing;
            // The application's Run waits in the dispatcher until the window is gone.
            Closed += (sender, e) => Dispatcher.InvokeShutdown();
        }

        private void OnCloseButtonClick(object sender, RoutedEventArgs e)
        {
            _model.ExitExecuteAsync();
        }
    }
}
