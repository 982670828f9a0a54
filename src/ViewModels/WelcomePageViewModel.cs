/*
 * Supplies the first page's texts and start command, choosing install or removal wording from the
 * launch action. When the action is Install, the page shows the install label, the account message
 * and the policies. For every other action it shows the remove label and the remove instruction,
 * with the policies hidden. Execute hands control to the main window model to begin planning.
 */
using BA.Commands;
using BA.Tools;
using Localization = BA.Tools.Localization;
using System.Windows;
using System.Windows.Input;
using WixToolset.BootstrapperApplicationApi;

namespace BA.ViewModels
{
    public class WelcomePageViewModel : BaseViewModel
    {
        private MainWindowModel _mainViewModel;
        public ICommand StartProcessCommand { get; set; }

        public string ProcessName { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// These initializers read localized strings once, when the instance is created, before the
        /// constructor body runs.
        /// </summary>
        public string Agreement { get; set; } = Localization.GetString(Enums.LOCALIZATION_KEY.AGREEMENT);
        public string FreeAndSecureMessage { get; set; } = Localization.GetString(Enums.LOCALIZATION_KEY.FREE_AND_SECURE);
        public string LanmezaForDesktop { get; set; } = Localization.GetString(Enums.LOCALIZATION_KEY.LANMEZA_FOR_DESKTOP);
        public string CannotInterrupt { get; set; } = Localization.GetString(Enums.LOCALIZATION_KEY.CANNOT_INTERRUPT);

        /// <summary>
        /// Hidden rather than Collapsed, so in WPF the element keeps its layout space.
        /// </summary>
        public Visibility IsPoliciesVisible { get; set; }

        public WelcomePageViewModel(MainWindowModel model)
        {
            _mainViewModel = model;

            // The command receives this model; the command's own code decides when it runs.
            StartProcessCommand = new StartProcessCommand(this);

            // The launch action is read three times; every action other than Install selects the
            // removal variant.
            var processTextKey = BootstrapperLaunchActionHandler.IsInstallEnabled()
                    ? Enums.LOCALIZATION_KEY.INSTALL
                    : Enums.LOCALIZATION_KEY.REMOVE;
            ProcessName = Localization.GetString(processTextKey);

            IsPoliciesVisible = BootstrapperLaunchActionHandler.IsInstallEnabled()
                    ? Visibility.Visible
                    : Visibility.Hidden;

            var messageTextKey = BootstrapperLaunchActionHandler.IsInstallEnabled()
                    ? Enums.LOCALIZATION_KEY.SAME_LANMEZA_ACCOUNT
                    : Enums.LOCALIZATION_KEY.REMOVE_INSTRUCTION;

            Message = Localization.GetString(messageTextKey);
        }

        public void Execute()
        {
            // Starts planning on the main window model.
            _mainViewModel.OnPlan();
        }
    }
}
