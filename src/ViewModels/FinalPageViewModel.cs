using BA.Commands;
using BA.Tools;
using Localization = BA.Tools.Localization;
using System.Windows;
using System.Windows.Input;

namespace BA.ViewModels
{
    /// <summary>
    /// Final page after a failure. Retry is offered only when the main model allows it.
    /// </summary>
    public class FinalPageViewModel : BaseViewModel
    {
        private MainWindowModel _mainViewModel;

        public string Message { get; set; }
        public string RetryText { get; set; } = Localization.GetString(Enums.LOCALIZATION_KEY.RETRY);
        public string CloseText { get; set; } = Localization.GetString(Enums.LOCALIZATION_KEY.CLOSE);
        public Visibility RetryVisibility { get; set; }
        public ICommand RetryCommand { get; set; }
        public ICommand FinalizeCommand { get; set; }

        public FinalPageViewModel(MainWindowModel model, string message)
        {
            _mainViewModel = model;
            Message = message;
            RetryVisibility = model.IsRetryAvailable ? Visibility.Visible : Visibility.Collapsed;
            RetryCommand = new FinalPageRetryCommand(this);
            FinalizeCommand = new FinalizeCommand(this);
        }

        /// <summary>
        /// Detects again; OnDetectComplete then plans the same action once more.
        /// </summary>
        public void OnRetry()
        {
            _mainViewModel.OnRetry();
        }

        public void OnFinalize()
        {
            _mainViewModel.ExitExecuteAsync();
        }
    }
}
