/*
 * Drives the installer window from bootstrapper engine callbacks. It subscribes to the engine's
 * detect, plan, cache, execute and apply events and moves a BA_STATE value forward as they arrive.
 * It also switches the page view model between preparing, welcome, progress and final pages. A
 * normal run goes Detect, then OnDetectComplete, then OnPlan or a direct Plan, then OnPlanComplete
 * calling Apply, then OnApplyComplete. That last step either shows the final page, starts
 * detection again for a retry, or launches Lanmeza and closes. Handlers share a lock-guarded
 * cancel flag, the error message, the apply status and the retry flags, and UI-facing events are
 * marshalled through the bootstrapper dispatcher.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Shell;
using BA.Tools;
using Localization = BA.Tools.Localization;
using static BA.Tools.Enums;
using BA.ViewModels;
using BA.Views;
using WixToolset.BootstrapperApplicationApi;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Management;
using System.Timers;
using System.Drawing;
using System.Windows;

namespace BA.ViewModels
{
    /// <summary>
    /// View model for the main installer window. Between engine calls it holds the detection
    /// results (installed, downgrading, needs repair) that later planning and apply handlers read.
    /// It also raises CloseEvent and EnableCloseButtonEvent, which the view reacts to.
    /// </summary>
    public class MainWindowModel : BaseViewModel
    {
        /// <summary>
        /// Native MSI lookup used to name the product behind a running msiexec uninstall. It
        /// returns 0 on success. len goes in as the buffer capacity and comes back as the length
        /// written.
        /// </summary>
        [DllImport("msi.dll", CharSet = CharSet.Auto)]
        private static extern uint MsiGetProductInfo(string product, string property,
       System.Text.StringBuilder valueBuf, ref int len);

        /// <summary>
        /// Backing field for State. Much of the class compares it with less-than and greater-than,
        /// so it depends on the declaration order of the BA_STATE values.
        /// </summary>
        private BA_STATE _state;
        private BaseViewModel _selectedViewModel;
        private BaseViewModel _modalViewModel;
        /// <summary>
        /// Guards _isCancelled. Engine callbacks read the flag through CheckCanceled while modal
        /// answers write it.
        /// </summary>
        private readonly object CancelledLocker = new object();
        private bool _isInstalled;
        private TaskbarItemProgressState _progressState;
        /// <summary>
        /// Set during detection by OnDetectRelatedMsiPackage and read by OnPlan, which stops an
        /// install or update with the newer-version message when it is true.
        /// </summary>
        private bool _isDowngrading;
        /// <summary>
        /// Set by a handled download failure or by the 1331 error path. On the next successful
        /// detect, OnDetectComplete plans again automatically and clears it.
        /// </summary>
        private bool _isRetryAvailable;
        /// <summary>
        /// Set when OnError's cleanup of an old version succeeds. OnApplyComplete then calls
        /// OnRetry instead of showing the final page, and OnDetectComplete re-plans.
        /// </summary>
        private bool _forceRetry;
        /// <summary>
        /// Restart outcome, first from the last completed package and then raised to the overall
        /// apply value in OnApplyComplete when that one is larger.
        /// </summary>
        private ApplyRestart _restartResult;
        /// <summary>
        /// Any non-empty value makes IsApplyFailed return true, even when the engine status is a
        /// success. Retry answers in OnError and a re-plan in OnDetectComplete empty it again.
        /// </summary>
        private string _errorMessage;
        /// <summary>
        /// Engine status from ApplyComplete. ReportIfInstallationFailed reports it along with
        /// _applyHResult.
        /// </summary>
        private int _applyStatus;
        private int _applyHResult;
        /// <summary>
        /// True while the engine runs a package with ShouldExecute false. While it is set,
        /// CheckCanceled reads false so the rollback is not cancelled in turn.
        /// </summary>
        private bool _isRollBack;
        private bool _isCancelled;
        /// <summary>
        /// Ghost-install marker. It is set when a related MSI is registered but Lanmeza.exe is
        /// missing, and cleared at every DetectBegin. It makes planning request Repair and lets
        /// ExecuteLanmeza run even when IsInstalled is true.
        /// </summary>
        private bool _needsRepair;
        /// <summary>
        /// Download attempt count per package or container id. An entry is created at 0 when the
        /// engine resolves the source as a download, incremented by OnCacheAcquireComplete, and
        /// cleared at ApplyBegin.
        /// </summary>
        private Dictionary<string, int> _downloadRetries;
        public BA_STATE State
        {

            get
            {
                return _state;
            }
            // Crossing into APPLYING disables the window's close button, and crossing into APPLIED
            // enables it. The checks are an if/else pair, so a single jump from below APPLYING
            // straight to APPLIED or later only disables it.
            private set
            {
                if (_state < BA_STATE.BA_STATE_APPLYING && value >= BA_STATE.BA_STATE_APPLYING)
                {
                    DisableCloseButton();
                }
                else if (_state < BA_STATE.BA_STATE_APPLIED && value >= BA_STATE.BA_STATE_APPLIED)
                {
                    EnableCloseButton();
                }
                _state = value;
                OnPropertyChanged(nameof(State));
            }
        }

        public BaseViewModel SelectedViewModel
        {
            get
            {
                return _selectedViewModel;
            }
            set
            {
                _selectedViewModel = value;
                OnPropertyChanged(nameof(SelectedViewModel));
            }
        }

        public event EventHandler<CloseEventArgs> CloseEvent;
        public event EventHandler<EnableCloseButtonEventArgs> EnableCloseButtonEvent;
        /// <summary>
        /// IsModalOpen is computed from this field, so the setter raises change notifications for
        /// both properties.
        /// </summary>
        public BaseViewModel ModalViewModel
        {
            get
            {
                return _modalViewModel;
            }
            set
            {
                _modalViewModel = value;
                OnPropertyChanged(nameof(ModalViewModel));
                OnPropertyChanged(nameof(IsModalOpen));
            }
        }

        public bool IsModalOpen
        {
            get
            {
                return _modalViewModel != null;
            }
        }

        public string Copyright
        {
            get;
        }

        public BootstrapperApplication Bootstrapper { get; private set; }

        public bool IsInstalled
        {
            get
            {
                return _isInstalled;
            }
            private set
            {
                _isInstalled = value;
                OnPropertyChanged(nameof(IsInstalled));
            }
        }

        public TaskbarItemProgressState TaskbarProgressState
        {
            get
            {
                return _progressState;
            }
            set
            {
                _progressState = value;
                OnPropertyChanged(nameof(TaskbarProgressState));
            }
        }

        /// <summary>
        /// Once true, Cancel and CancelAsync close the window without asking.
        /// </summary>
        public bool IsCancelConfirmed { get; set; }

        /// <summary>
        /// Returns false during a rollback whatever the stored flag says. The stored value is kept
        /// and counts again once the next package executes forward.
        /// </summary>
        public bool CheckCanceled
        {
            get
            {
                lock(CancelledLocker)
                {
                    return !IsRollBack && _isCancelled;
                }
            }
            set
            {
                lock (CancelledLocker)
                {
                    _isCancelled = value;
                }
            }
        }

        public bool IsRetryAvailable
        {
            get
            {
                return _isRetryAvailable;
            }
        }

        public int ApplyStatus
        {
            get
            {
                return _applyStatus;
            }
            set
            {
                _applyStatus = value;
                OnPropertyChanged(nameof(ApplyStatus));
            }
        }

        private bool IsRollBack
        {
            get
            {
                return _isRollBack;
            }
        }

        public MainWindowModel(BootstrapperApplication bootstrapper)
        {
            _downloadRetries = new Dictionary<string, int>();
            Bootstrapper = bootstrapper;
            Subscribe();
            SelectedViewModel = new PreparingPageViewModel();
            BalRetry.BalRetryInitialize(3, 3000);
            AssemblyCopyrightAttribute copyright = Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyCopyrightAttribute>();
            Copyright = copyright.Copyright;
        }

        /// <summary>
        /// Releases the retry helper when the object is finalized.
        /// </summary>
        ~MainWindowModel()
        {
            BalRetry.BalRetryUninitialize();
        }

        /// <summary>
        /// Does nothing unless IsApplyFailed is true. It first logs any antivirus products
        /// registered with the WMI SecurityCenter2 namespace, then the message for the apply
        /// status, then an error entry with the status and HRESULT.
        /// </summary>
        public void ReportIfInstallationFailed()
        {
            if (IsApplyFailed())
            {
                try
                {
                    // The WMI query runs only if System.Management is already loaded in the
                    // AppDomain. Any exception during the query is swallowed so the error report
                    // below is still sent.
                    if (AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == "System.Management"))
                    {
                        string query = "SELECT * FROM AntiVirusProduct";
                        using (var searcher = new ManagementObjectSearcher(@"root\SecurityCenter2", query))
                        {
                            foreach (ManagementObject product in searcher.Get().Cast<ManagementObject>())
                            {
                                EvvaTra.TrackDebug("Antivirus Name: " + product["displayName"]?.ToString());
                            }
                        }
                    }
                } catch
                {

                }

                var message = Hresult.GetErrorMessage(_applyStatus);
                if (!string.IsNullOrEmpty(message))
                {
                    EvvaTra.TrackDebug(message);
                }
                EvvaTra.TrackError(string.Format("Installation failed. Status: {0}, Error Code: {1}", _applyStatus, _applyHResult));
            }
        }

        /// <summary>
        /// Opens a web page in the default shell browser when the install action is enabled and the
        /// window closes before applying has started. A failure to start the browser is only
        /// logged.
        /// </summary>
        public void OnMainWindowClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                 EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name);
                if (BootstrapperLaunchActionHandler.IsInstallEnabled() && State < BA_STATE.BA_STATE_APPLYING)
                    {
                    Process.Start(new ProcessStartInfo("https://static.messenger.example/before-you-go/?src=fail1.0") { UseShellExecute = true });
                    }
                } catch (Exception)
                {
                    EvvaTra.TrackDebug("Can't start default browser.");
                }
        }

        /// <summary>
        /// Starts planning from the welcome page. It clears both retry flags, enters PLANNING and
        /// sends the install-start tracking event for install-type actions. A detected downgrade
        /// ends at the final page with the newer-version message before the engine is ever asked to
        /// plan.
        /// </summary>
        public void OnPlan()
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name + " action = " + BootstrapperLaunchActionHandler.Action + " isDowngrading = " + _isDowngrading);
            _isRetryAvailable = false;
            _forceRetry = false;
            State = BA_STATE.BA_STATE_PLANNING;
           // Relies on LaunchAction's declaration order: every action declared after Uninstall
           // counts as an install or update here.
           bool installOrUpdate = (LaunchAction.Uninstall < BootstrapperLaunchActionHandler.Action);
            if (installOrUpdate)
                {
                Mixpanel.TrackInstallationStarts();
                }
            if (_isDowngrading && installOrUpdate)
                {
                _errorMessage = Localization.GetString(LOCALIZATION_KEY.NEWER_VERSION);
                EvvaTra.TrackDebug("A newer version of this product is installed.");
                Mixpanel.TrackInstallationEnds("Fail", "A newer version of this product is installed.");
                State = BA_STATE.BA_STATE_FAILED;
                SelectedViewModel = new FinalPageViewModel(this, _errorMessage);
                return;
                }
            SelectedViewModel = new ProgressPageViewModel(this);
            // The engine's Plan call runs on a thread-pool task. An exception from it is logged
            // and swallowed, so nothing propagates back to the caller.
            Task.Run(() =>
            {
                try
                {
                    EvvaTra.BootstrapperEngine.Plan(BootstrapperLaunchActionHandler.Action);
                }
                catch (Exception ex)
                {
                    EvvaTra.TrackDebug(ex.Message);
                    // Only an Unknown action is recovered: it becomes Uninstall if the command
                    // line asked for uninstall, otherwise Install, and Plan is called once more.
                    // Any other failure is just logged.
                    if (BootstrapperLaunchActionHandler.Action == LaunchAction.Unknown)
                    {
                        LaunchAction action = EvvaTra.Command.Action == LaunchAction.Uninstall ? LaunchAction.Uninstall : LaunchAction.Install;
                        BootstrapperLaunchActionHandler.Action = action;
                        EvvaTra.TrackDebug(string.Format("Unknown action, try to {0}", BootstrapperLaunchActionHandler.Action));
                        EvvaTra.BootstrapperEngine.Plan(BootstrapperLaunchActionHandler.Action);
                    }
                }
            });
        }

        /// <summary>
        /// Async void, so the caller cannot await it. It closes only on an explicit Yes.
        /// CancelAsync returns No when it has already closed, so the window is not closed twice.
        /// </summary>
        public async void ExitExecuteAsync()
        {
            if (await CancelAsync() == Result.Yes)
            {
                await OnCloseAsync();
            }
        }

        /// <summary>
        /// Restarts from detection. When a retry flag is set, OnDetectComplete then plans again
        /// without showing the welcome page.
        /// </summary>
        public void OnRetry()
        {
            EvvaTra.BootstrapperEngine.Detect();
        }

        /// <summary>
        /// Logs what other msiexec processes are doing after apply fails because of policy or an
        /// install already running. It reads each process command line over WMI. For uninstalls it
        /// extracts the first braced GUID and asks MSI for its ProductName, and for installs it
        /// logs the token after /i.
        /// </summary>
        private void InspectMsiExecCommands()
        {
            try
            {
                // Get process information for msiexec.exe instances
                if (!AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == "System.Management"))
                {
                    return;
                }
                Process[] msiExecProcesses = Process.GetProcessesByName("msiexec");
                // Builds a WMI filter of OR-joined ids. For example, processes 12 and 40 give
                // "ProcessId = 12 OR ProcessId = 40".
                string condition = string.Join(" OR ",
                    msiExecProcesses.Select(p => $"ProcessId = {p.Id}"));
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(
                    $"SELECT CommandLine FROM Win32_Process WHERE {condition}"))
                using (ManagementObjectCollection processes = searcher.Get())
                foreach (ManagementObject obj in processes)
                {
                    if (obj["CommandLine"] != null)
                    {
                        EvvaTra.TrackDebug($"Command Line: {obj["CommandLine"]}");

                        // Analyze the command line
                        string commandLine = obj["CommandLine"].ToString();

                        // /x is tested before /i, so a line containing both is treated as an
                        // uninstall. Contains is case-sensitive, so /X or /I fall through to the
                        // unknown branch.
                        if (commandLine.Contains("/x"))
                        {
                            // Extract GUID or operation from the command line
                            string pattern = @"\{[0-9A-Fa-f\-]+\}"; // Match GUIDs
                            Match match = Regex.Match(commandLine, pattern);

                            if (match.Success)
                            {
                                var guid = match.Value;


                                EvvaTra.TrackDebug($"Extracted GUID: {guid}");

                                // Create a StringBuilder to store the product name
                                StringBuilder productName = new StringBuilder(256);
                                // Passed by reference, so MSI receives the buffer capacity of 256
                                // and can write back the actual length.
                                int length = productName.Capacity;

                                // Call MsiGetProductInfo
                                uint result = MsiGetProductInfo(guid, "ProductName", productName, ref length);

                                if (result == 0) // ERROR_SUCCESS
                                {
                                    EvvaTra.TrackDebug($"Product Name: {productName}");
                                }
                                else
                                {
                                    EvvaTra.TrackDebug($"Failed to retrieve product name.");
                                }
                            }
                            else
                            {
                                EvvaTra.TrackDebug("No GUID found in the command line.");
                            }

                        }
                        else if (commandLine.Contains("/i"))
                        {
                            // For example, "msiexec /i C:\a.msi /qn" splits into a part after /i
                            // of " C:\a.msi /qn". That part is trimmed and cut at the first space,
                            // giving "C:\a.msi".
                            string[] parts = commandLine.Split(new[] { "/i" }, StringSplitOptions.None);
                            if (parts.Length > 1)
                            {
                                string msiFilePath = parts[1].Trim().Split(' ')[0]; // Extract file path
                                EvvaTra.TrackDebug($"MSI File Path: {msiFilePath}");
                            }
                            else
                            {
                                EvvaTra.TrackDebug("No MSI file path found after '/i'.");
                            }
                        }
                        else
                        {
                            EvvaTra.TrackDebug("Unknown operation in command line.");
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                EvvaTra.TrackDebug("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns Yes at once if cancellation is already recorded, so the user is never asked
        /// twice. Otherwise the answer sets both the cancel flag seen by engine callbacks and the
        /// confirmation that later lets Cancel close without asking.
        /// </summary>
        private async Task<Result> ShowCancelModalAsync()
        {
            if (CheckCanceled)
            {
                return Result.Yes;
            }
            Result result = await BA.ViewModels.ModalViewModel.ShowModalAsync(Localization.GetString(LOCALIZATION_KEY.CANCEL_CAPTION)
                , Localization.GetString(LOCALIZATION_KEY.CANCEL_CONFIRMATION), this);
            CheckCanceled = result == Result.Yes;
            IsCancelConfirmed = (result == Result.Yes);
            return result;
        }

        /// <summary>
        /// Synchronous close path used by Cancel and PromptCancel. Before applying, or once
        /// execution has finished, it raises CloseEvent on the dispatcher. In between it asks for
        /// confirmation.
        /// </summary>
        private void OnClose()
        {
            if (State < BA_STATE.BA_STATE_APPLYING || State >= BA_STATE.BA_STATE_EXECUTED)
            {
                IsCancelConfirmed = true;
                Invoke(() =>
                {
                    var handler = CloseEvent;
                    if (handler != null)
                        {
                        handler(this, new CloseEventArgs());
                        }
                });
            }
            else
            {
                // Yes in PromptCancel calls back into OnClose. If the state is still mid-apply,
                // this leads to PromptCancel again, which returns at once because CheckCanceled is
                // now true.
                PromptCancel();
            }
        }

        /// <summary>
        /// Async close path for the exit command. It uses APPLIED rather than EXECUTED as its upper
        /// bound and raises CloseEvent directly instead of through the dispatcher. Mid-apply it
        /// only records cancellation through the modal.
        /// </summary>
        private async Task OnCloseAsync()
        {
            if (State < BA_STATE.BA_STATE_APPLYING || State >= BA_STATE.BA_STATE_APPLIED)
            {
                IsCancelConfirmed = true;
                var handler = CloseEvent;

                if (handler != null)
                {
                    handler(this, new CloseEventArgs());
                }
            }
            else
            {
                await ShowCancelModalAsync();
            }
        }

        /// <summary>
        /// Maps a result to the taskbar overlay: Cancel becomes Paused, Error becomes Error, and
        /// anything else becomes Normal.
        /// </summary>
        private void SetTaskbarButtonState(Result result)
        {
            if (result == Result.Cancel)
            {
                TaskbarProgressState = TaskbarItemProgressState.Paused;
            }
            else if (result == Result.Error)
            {
                TaskbarProgressState = TaskbarItemProgressState.Error;
            }
            else
            {
                TaskbarProgressState = TaskbarItemProgressState.Normal;
            }
        }

        /// <summary>
        /// Starts the installed app after a successful apply. It is skipped for uninstalls, for an
        /// existing full install unless a ghost repair was needed, and when the system-image
        /// preference is set. Lanmeza.exe is started with "AfterInstallation BurnInstaller" from
        /// the Lanmeza folder under local application data. A start failure is logged as an error,
        /// not thrown.
        /// </summary>
        private void ExecuteLanmeza()
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name);
            if ((_isInstalled && !_needsRepair) || BootstrapperLaunchActionHandler.Action == LaunchAction.Uninstall)
            {
                EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name + " Lanmeza is already installed, will not be executed");
                return;
            }

            if (LanmezaCAApiProvider.IsPreferSystem32ImagesSet())
            {
                EvvaTra.TrackDebug("System32 image preference detected. Skipping Lanmeza launch to prevent crash due to incorrect system libraries.");
                return;
            }

            string localPath = string.Empty;
            try
            {
               
                localPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Lanmeza");
            
            if (Process.Start(new ProcessStartInfo() { Arguments = "AfterInstallation BurnInstaller", FileName = "Lanmeza.exe", WorkingDirectory = localPath }) != null)
            {
                EvvaTra.TrackDebug("Lanmeza run successful");
            }
            }
            catch (Exception e)
            {
                EvvaTra.TrackDebug("Run Lanmeza failed Path: "+ localPath + " Error: " + e.Message);
                EvvaTra.TrackError("Can't run Lanmeza process.");
            }
        }

        /// <summary>
        /// Blocking confirmation dialog used while the engine is working. A Yes stores the
        /// cancelled message as the error text, so IsApplyFailed later reports the apply as failed,
        /// and then calls OnClose.
        /// </summary>
        private void PromptCancel()
        {
            if(CheckCanceled)
            {
                return;
            }

            Result result = BA.ViewModels.ModalViewModel.ShowModalSync(Localization.GetString(LOCALIZATION_KEY.CANCEL_CAPTION)
                , Localization.GetString(LOCALIZATION_KEY.CANCEL_CONFIRMATION), (int)MessageBoxButton.YesNo, this);
            CheckCanceled = result == Result.Yes;
            if (result == Result.Yes)
            {
                IsCancelConfirmed = true;
                _errorMessage = Localization.GetString(LOCALIZATION_KEY.OPERATION_CANCELED);
                OnClose();
            }
        }

        /// <summary>
        /// Called after a successful apply to close the window. Once execution has finished, or
        /// cancellation was confirmed, it closes without asking, otherwise it prompts first.
        /// </summary>
        private void Cancel()
        {
            if(State >= BA_STATE.BA_STATE_EXECUTED || IsCancelConfirmed)
            {
                OnClose();
            }
            else
            {
                PromptCancel();
            }
        }

        /// <summary>
        /// Async counterpart of Cancel, with APPLIED as its threshold. It returns No after closing
        /// itself so that ExitExecuteAsync does not close a second time. Otherwise it returns the
        /// modal's answer.
        /// </summary>
        private async Task<Result> CancelAsync()
        {

            if (State >= BA_STATE.BA_STATE_APPLIED || IsCancelConfirmed)
            {
                await OnCloseAsync();
                return Result.No;
            }
            else
            {
                return await ShowCancelModalAsync();
            }
        }

        /// <summary>
        /// Every engine event this class handles is attached here. Several are anonymous handlers
        /// that only copy CheckCanceled into args.Cancel, which is how a confirmed cancel reaches
        /// the engine at each stage. CacheAcquireBegin also registers the payload with the retry
        /// helper before doing so.
        /// </summary>
        private void Subscribe()
        {
            Bootstrapper.DetectBegin += OnDetectBegin;
            Bootstrapper.DetectRelatedBundle += OnDetectRelatedBundle;
            Bootstrapper.DetectRelatedMsiPackage += OnDetectRelatedMsiPackage;
            Bootstrapper.DetectPackageComplete += OnDetectPackageComplete;
            Bootstrapper.DetectComplete += OnDetectComplete;
            Bootstrapper.DetectUpdateBegin += OnDetectUpdateBegin;
            Bootstrapper.PlanBegin += OnPlanBegin;
            Bootstrapper.PlanComplete += OnPlanComplete;
            Bootstrapper.PlanPackageBegin += OnPlanPackageBegin;
            Bootstrapper.PlanMsiFeature += delegate (object sender, PlanMsiFeatureEventArgs args) { args.Cancel = CheckCanceled; };
            Bootstrapper.PlanRelatedBundle += OnPlanRelatedBundle;
            Bootstrapper.CacheVerifyBegin += delegate (object sender, CacheVerifyBeginEventArgs args) { args.Cancel = CheckCanceled; };
            Bootstrapper.CacheAcquireBegin += delegate (object sender, CacheAcquireBeginEventArgs args) {
                BalRetry.BalRetryStartPackage(BALRETRY_TYPE.CACHE, args.PackageOrContainerId, args.PayloadId);
                args.Cancel = CheckCanceled;
            };
            Bootstrapper.CachePackageBegin += OnCachePackageBegin;
            Bootstrapper.CacheBegin += delegate (object sender, CacheBeginEventArgs args) { args.Cancel = CheckCanceled; };
            Bootstrapper.CacheAcquireResolving += OnCacheAcquireResolving;
            Bootstrapper.CacheAcquireProgress += OnCacheAcquireProgress;
            Bootstrapper.CacheAcquireComplete += OnCacheAcquireComplete;
            Bootstrapper.CacheVerifyComplete += OnCacheVerifyComplete;
            Bootstrapper.CacheComplete += OnCacheComplete;
            Bootstrapper.ApplyBegin += OnApplyBegin;
            Bootstrapper.ApplyComplete += OnApplyComplete;
            Bootstrapper.ExecutePackageBegin += OnExecutePackageBegin;
            Bootstrapper.ExecutePackageComplete += OnExecutePackageComplete;
            Bootstrapper.ExecuteFilesInUse += OnExecuteFilesInUse;
            Bootstrapper.ExecuteComplete += OnExecuteComplete;
            Bootstrapper.ExecuteMsiMessage += OnExecuteMsiMessage;
            Bootstrapper.Error += OnError;
            Bootstrapper.Progress += delegate (object sender, WixToolset.BootstrapperApplicationApi.ProgressEventArgs args) { args.Cancel = CheckCanceled; };
            Bootstrapper.LaunchApprovedExeBegin += delegate (object sender, LaunchApprovedExeBeginEventArgs args) { args.Cancel = CheckCanceled; };
            Bootstrapper.RegisterBegin += delegate (object sender, RegisterBeginEventArgs args) { args.Cancel = CheckCanceled; };
            Bootstrapper.ElevateBegin += delegate (object sender, ElevateBeginEventArgs args) { args.Cancel = CheckCanceled; };
        }

        /// <summary>
        /// Raised through the dispatcher because the State setter that calls it runs inside engine
        /// callbacks.
        /// </summary>
        private void DisableCloseButton()
        {
            Invoke(() =>
            {
                var handler = EnableCloseButtonEvent;
                if (handler != null)
                {
                    handler(this, new EnableCloseButtonEventArgs(false));
                }
            });
        }

        private void EnableCloseButton()
        {
            Invoke(() =>
            {
                var handler = EnableCloseButtonEvent;
                if (handler != null)
                {
                    handler(this, new EnableCloseButtonEventArgs(true));
                }
            });
        }

        /// <summary>
        /// Runs the action synchronously on the bootstrapper dispatcher. Exceptions are swallowed,
        /// and they are logged only when the state is neither APPLIED nor EXECUTED.
        /// </summary>
        private void Invoke(Action action)
        {
            try
            {
                EvvaTra.BootstrapperDispatcher.Invoke(action);
            }
            catch (Exception e)
            {
                if (State != BA_STATE.BA_STATE_APPLIED && State != BA_STATE.BA_STATE_EXECUTED)
                {
                    EvvaTra.TrackDebug(e.Message);
                }
            }
        }

        /// <summary>
        /// A failure is either a stored error message or a non-success status. For example, after
        /// the 1331 path the status may still succeed, yet the non-empty message makes this return
        /// true.
        /// </summary>
        private bool IsApplyFailed()
        {
            return !string.IsNullOrEmpty(_errorMessage) || !Hresult.Succeeded(_applyStatus);
        }

        /// <summary>
        /// Runs at the start of every detection, including those started by OnRetry. Resetting
        /// _needsRepair here lets the related-package check below decide it again. HResult is
        /// forced to 0 and a pending cancel is passed on to the engine.
        /// </summary>
        private void OnDetectBegin(object sender, DetectBeginEventArgs args)
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name
                + " registrationType = " + args.RegistrationType
                + " packageCount =  " + args.PackageCount
                + " cahced = " + args.Cached);

            // Only a full registration counts as installed. ExecuteLanmeza uses this to skip
            // launching the app after a repair-free update.
            IsInstalled = (RegistrationType.Full == args.RegistrationType);
            _needsRepair = false;
            args.HResult = 0;
            args.Cancel = CheckCanceled;
        }

        private void OnDetectRelatedBundle(object sender, DetectRelatedBundleEventArgs args)
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name + " relationType = " + args.RelationType
                + " bundle tag = " + args.BundleTag
                + " version = " + args.Version
                + " product code = " + args.ProductCode
                + " cancel = " + CheckCanceled);
        }

        /// <summary>
        /// Decides downgrade and ghost-install status for each related MSI found. CompareVersions
        /// returning -1 means this bundle is older than the related version. If several related
        /// packages are reported, each call overwrites _isDowngrading, so the last one decides.
        /// </summary>
        private void OnDetectRelatedMsiPackage(object sender, DetectRelatedMsiPackageEventArgs args)
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name + " operation = " + args.Operation 
                + " packageId = " + args.PackageId 
                + " product code = " + args.ProductCode.ToString()
                + " per machine = " + args.PerMachine.ToString()
                + " version = " + args.Version.ToString());

            args.Cancel = CheckCanceled;

            string currentVersion = EvvaTra.BootstrapperEngine.GetVariableVersion("WixBundleVersion").ToString();
            _isDowngrading = EvvaTra.BootstrapperEngine.CompareVersions(currentVersion, args.Version) == -1;

            if (_isDowngrading)
            {
                return;
            }

            string lanmezaExePath = Path.Combine(Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Lanmeza"), "Lanmeza.exe");
            // The file check runs only when the MSI version showed no downgrade. A missing exe
            // means the product is registered but its main file is gone, which sets _needsRepair
            // for OnPlanPackageBegin and ExecuteLanmeza.
            if (File.Exists(lanmezaExePath))
            {
                try
                {
                    var fileVersionInfo = FileVersionInfo.GetVersionInfo(lanmezaExePath);
                    string installedVersion = string.Format("{0}.{1}.{2}.{3}",
                        fileVersionInfo.FileMajorPart, fileVersionInfo.FileMinorPart,
                        fileVersionInfo.FileBuildPart, fileVersionInfo.FilePrivatePart);

                    EvvaTra.TrackDebug("Found Lanmeza.exe version: " + installedVersion + ", current installer version: " + currentVersion);
                    // Reached only when the MSI check found no downgrade. The file version of
                    // Lanmeza.exe then decides the result on its own. If reading it throws, the
                    // flag stays false.
                    _isDowngrading = EvvaTra.BootstrapperEngine.CompareVersions(currentVersion, installedVersion) == -1;
                }
                catch (Exception ex)
                {
                    EvvaTra.TrackDebug("Error checking Lanmeza.exe version: " + ex.Message);
                }
            }
            else
            {
                EvvaTra.TrackDebug("Lanmeza.exe not found at: " + lanmezaExePath);
                _needsRepair = true;
                EvvaTra.TrackDebug("Ghost install detected: MSI registered but Lanmeza.exe missing. Will force repair.");
            }
        }

        /// <summary>
        /// Reacts only to the package named by the PlanPackageName engine variable. For that
        /// package it copies the command-line action into the shared launch action that planning
        /// uses.
        /// </summary>
        private void OnDetectPackageComplete(object sender, DetectPackageCompleteEventArgs args)
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name + " state = " + args.State.ToString() 
                + " packID = " + args.PackageId + " action = " + EvvaTra.Command.Action + " packageName = " + EvvaTra.BootstrapperEngine.GetVariableString("PlanPackageName"));
            if (EvvaTra.BootstrapperEngine.GetVariableString("PlanPackageName") != args.PackageId) 
                {
                return;
                }
            BootstrapperLaunchActionHandler.Action = EvvaTra.Command.Action;
        }

        /// <summary>
        /// On success it defaults an Unknown action to Install, or to Uninstall when the command
        /// asks for it, and enters DETECTED. Non-full UI plans at once. Full UI plans again only
        /// when a retry flag is set, and otherwise shows the welcome page. On failure the status
        /// number becomes the final page's message.
        /// </summary>
        private void OnDetectComplete(object sender, DetectCompleteEventArgs args)
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name + " command = " + EvvaTra.Command.Action + " display = " + EvvaTra.Command.Display + " status = " + args.Status + " action = " + BootstrapperLaunchActionHandler.Action);
            if (Hresult.Succeeded(args.Status))
            {
                if (BootstrapperLaunchActionHandler.Action == LaunchAction.Unknown)
                {
                    BootstrapperLaunchActionHandler.Action = EvvaTra.Command.Action == LaunchAction.Uninstall ? LaunchAction.Uninstall : LaunchAction.Install;
                }
                State = BA_STATE.BA_STATE_DETECTED;
                if (Display.Full != EvvaTra.Command.Display)
                {
                    EvvaTra.BootstrapperEngine.Plan(BootstrapperLaunchActionHandler.Action);
                    return;
                }

                if (_isRetryAvailable || _forceRetry)
                {
                    // Plan is called before the retry state is cleared. The flags, message and
                    // status are reset so the new attempt starts without the previous failure.
                    EvvaTra.BootstrapperEngine.Plan(BootstrapperLaunchActionHandler.Action);
                    _isRetryAvailable = false;
                    _forceRetry = false;
                    _errorMessage = String.Empty;
                    _applyStatus = 0;
                    _applyHResult = 0;

                    if (LaunchAction.Uninstall < BootstrapperLaunchActionHandler.Action)
                    {
                        Mixpanel.TrackInstallationStarts();
                    }
                }
                else
                {
                    SelectedViewModel = new WelcomePageViewModel(this);
                }
            }
            else
            {
                State = BA_STATE.BA_STATE_FAILED;
                EvvaTra.TrackDebug("Detection failed with error " + args.Status);
                SelectedViewModel = new FinalPageViewModel(this, args.Status.ToString());
            }
        }

        /// <summary>
        /// When the state is not failed, the command is not an uninstall and the UI is full, it
        /// logs the skip and sets HResult to 0 on the event.
        /// </summary>
        private void OnDetectUpdateBegin(object sender, DetectUpdateBeginEventArgs args) 
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name);
            if (BA_STATE.BA_STATE_FAILED != State && LaunchAction.Uninstall != EvvaTra.Command.Action && Display.Full == EvvaTra.Command.Display)
            {
                EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name + " don't check updates");
                args.HResult = 0;
            }
        }

        // Installation handlers
        private void OnPlanBegin(object sender, PlanBeginEventArgs args) 
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name);
            if (!(SelectedViewModel is ProgressPageViewModel))
            {
                SelectedViewModel = new ProgressPageViewModel(this);
            }
            args.Cancel = CheckCanceled;
        }

        /// <summary>
        /// Packages whose id starts with NetFx4, in any case, are always requested as None. The
        /// main package is requested as Repair when a ghost install was detected and it is present,
        /// except when the action is Uninstall.
        /// </summary>
        private void OnPlanPackageBegin(object sender, PlanPackageBeginEventArgs args)
        {
            if (args.PackageId.StartsWith("NetFx4", StringComparison.OrdinalIgnoreCase))
            {
                // Skip .NET Framework installation
                args.State = RequestState.None;
            }

            string mainPackageId = EvvaTra.BootstrapperEngine.GetVariableString("PlanPackageName");
            if (_needsRepair && args.PackageId == mainPackageId &&
                args.CurrentState == PackageState.Present)
            {
                if (BootstrapperLaunchActionHandler.Action == LaunchAction.Uninstall)
                {
                    EvvaTra.TrackDebug("Skipping ghost install repair for package " + args.PackageId + " — user requested uninstall");
                    return;
                }
                EvvaTra.TrackDebug("Requesting Repair for package " + args.PackageId + " due to missing Lanmeza.exe (ghost install)");
                args.State = RequestState.Repair;
            }
        }

        /// <summary>
        /// Apply receives the main window handle to parent the engine's own UI. The current
        /// directory is moved to the temp folder first.
        /// </summary>
        private void OnPlanComplete(object sender, PlanCompleteEventArgs args) 
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name + " status = " + args.Status + " result = " + args.HResult);
            // If planning fails, nothing is applied and the final page shows the status, as after a
            // failed detect. A failure to change the working directory is ignored and does not
            // stop Apply.
            if (Hresult.Succeeded(args.Status))
            {
                State = BA_STATE.BA_STATE_PLANNED;
                try 
                { 
                    Directory.SetCurrentDirectory(Path.GetTempPath()); 
                } 
                catch 
                { 
                }
                EvvaTra.BootstrapperEngine.Apply(MainWindow.ViewWindowHandle);
            }
            else
            {
                State = BA_STATE.BA_STATE_FAILED;
                EvvaTra.TrackDebug("Planning failed with error " + args.Status);
                SelectedViewModel = new FinalPageViewModel(this, args.Status.ToString());
            }
        }

        private void OnPlanRelatedBundle(object sender, PlanRelatedBundleEventArgs args) 
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name + " " + args.HResult 
            + " bundleId = " + args.BundleId 
            + " state = " + args.State.ToString()
            + " display = " + EvvaTra.Command.Display 
            + " action = " + EvvaTra.Command.Action);
        }

        /// <summary>
        /// Sets the taskbar to Error if the package begins with a failed HRESULT, otherwise Normal.
        /// </summary>
        private void OnCachePackageBegin(object sender, CachePackageBeginEventArgs args) 
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name);
            SetTaskbarButtonState(Hresult.Succeeded(args.HResult) ? Result.Ok : Result.Error);
            args.Cancel = CheckCanceled;
        }

        /// <summary>
        /// Handles only failed downloads (negative status) that were registered in
        /// OnCacheAcquireResolving and have fewer than 3 counted attempts. The count goes up first,
        /// so three handled failures use up the budget and later ones go to the engine unchanged.
        /// </summary>
        private void OnCacheAcquireComplete(object sender, CacheAcquireCompleteEventArgs args) {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name + " packageContainerId = "
                + args.PackageOrContainerId
                + " status = " + args.Status);

            if ((args.Status < 0) && _downloadRetries.TryGetValue(args.PackageOrContainerId, out int currentRetryCount) && (currentRetryCount < 3))
            {
                _downloadRetries[args.PackageOrContainerId] = (currentRetryCount + 1);
                // For the listed status codes the engine keeps its default action, and the run is
                // marked retryable with a download-failure message and network diagnostics. Every
                // other handled failure asks the engine to retry the acquire at once.
                switch (args.Status)
                {
                    case -2147024894:
                    case -2147024891:
                    case -2147023294:
                    case -2147012894:
                    case -2147012889:
                    case -2147012867:
                    case -2147012739:
                        _errorMessage = Localization.GetString(LOCALIZATION_KEY.FAILED_DOWNLOAD_INSTALATION_FILES);
                        EvvaTra.TrackDebug("Failed to download installation files.");
                        LogDownloadDiagnostics();
                        _isRetryAvailable = true;
                        return;
                    default:
                        args.Action = BOOTSTRAPPER_CACHEACQUIRECOMPLETE_ACTION.Retry;
                        return;
                }
            }
        }

        /// <summary>
        /// Logs the download URL from the LanmezaSetupUrl variable and the HTTP status returned for
        /// it and for two other sites. Any exception is logged instead of thrown, so error handling
        /// goes on.
        /// </summary>
        private void LogDownloadDiagnostics()
        {
            try
            {
                string url = EvvaTra.BootstrapperEngine.GetVariableString("LanmezaSetupUrl");
                EvvaTra.TrackDebug("Download URL = " + url);

                int cdnStatus = NetworkInfo.GetUrlStatus(url);
                EvvaTra.TrackDebug($"Cdn status = {cdnStatus}");

                int siteStatus = NetworkInfo.GetUrlStatus("https://www.messenger.example");
                EvvaTra.TrackDebug($"messenger.example status = {siteStatus}");

                int googleStatus = NetworkInfo.GetUrlStatus("https://google.com");
                EvvaTra.TrackDebug($"google.com status = {googleStatus}");
            }
            catch (Exception ex)
            {
                EvvaTra.TrackDebug("LogDownloadDiagnostics failed: " + ex.Message);
            }
        }

        /// <summary>
        /// A recorded cancel takes precedence over the HRESULT when choosing the taskbar state.
        /// </summary>
        private void OnCacheVerifyComplete(object sender, CacheVerifyCompleteEventArgs args) 
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name);
            SetTaskbarButtonState(CheckCanceled ? Result.Cancel : Hresult.Succeeded(args.HResult) ? Result.Ok : Result.Error);
        }

        /// <summary>
        /// Moves to CACHED, which the State setter compares against the apply thresholds.
        /// </summary>
        private void OnCacheComplete(object sender, CacheCompleteEventArgs args) 
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name);
            State = BA_STATE.BA_STATE_CACHED;
        }

        /// <summary>
        /// Non-full UI passes the error to the parent process and answers Error with no dialog.
        /// Server or proxy authentication failures are retried silently. Other errors may start a
        /// one-time old-version cleanup, show a dialog using the engine's UIHint for its buttons,
        /// or fall back to a localized message when the engine's text is empty.
        /// </summary>
        private void OnError(object sender, WixToolset.BootstrapperApplicationApi.ErrorEventArgs args)
        {
            if (EvvaTra.Command.Display != Display.Full)
            {
                args.Result = Result.Error;
                EvvaTra.BootstrapperEngine.SendEmbeddedError(args.ErrorCode, args.ErrorMessage, args.UIHint);
                return;
            }

            if (ErrorType.HttpServerAuthentication == args.ErrorType || ErrorType.HttpProxyAuthentication == args.ErrorType)
            {
                EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name + " Authentication failure.");
                args.Result = Result.Retry;
          
            }
            else 
            {

                Result result = Result.Error;

                // 1331 is handled as a CRC error. Every LanmezaSetup.msi found one folder below
                // Package Cache is deleted so the next attempt has to fetch it again. The user is
                // not prompted, and the run fails with retry offered.
                if (args.ErrorCode == 1331)
                {
                    EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name + " CRC error detected (1331): " + args.ErrorMessage);
                    EvvaTra.TrackError("CRC error during install");
                    try
                    {
                        EvvaTra.BootstrapperEngine.GetVariableString("PlanPackageName");
                        // Try deleting cached package from %LocalAppData%\Package Cache
                        var cache = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Package Cache");
                        if (Directory.Exists(cache))
                        {
                            foreach (var dir in Directory.GetDirectories(cache))
                            {
                                var msi = Path.Combine(dir, "LanmezaSetup.msi");
                                if (File.Exists(msi))
                                {
                                    File.Delete(msi);
                                    EvvaTra.TrackDebug("Deleted corrupted cached MSI: " + msi);
                                }
                            }
                        }
                    }
                    catch (Exception delex)
                    {
                        EvvaTra.TrackDebug("Failed to clean cached MSI: " + delex.Message);
                    }

                    _isRetryAvailable = true;
                    _errorMessage = args.ErrorMessage;
                    args.Result = Result.Error;
                    return;
                }

                HashSet<int> cleanupErrors = new HashSet<int>
                {
                    1714
                };

                bool succeeded = false;

                // Listed codes try the old-version cleaner once per run, only while it has not
                // uninstalled yet. Success answers Retry without a dialog and sets _forceRetry so
                // OnApplyComplete detects again. A failed cleanup falls through to the normal
                // dialog.
                if (cleanupErrors.Contains(args.ErrorCode))
                {
                    if (!LanmezaOldVersionCleaner.Uninstalled)
                    {
                        succeeded = LanmezaOldVersionCleaner.DeleteLanmeza();
                        if (succeeded)
                        {
                            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name + " Succesfully cleanUp old version");
                            _forceRetry = true;
                            result = Result.Retry;
                        }
                        else
                        {
                            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name + " Cleanup old version failed");
                        }
                    }


                }

                if (!succeeded)
                {
                    BalRetry.BalRetryErrorOccurred(args.PackageId, args.ErrorCode);
                    _errorMessage = args.ErrorMessage.Length == 0 ? Localization.GetString(LOCALIZATION_KEY.ONE_OR_MORE_ISSUES) : args.ErrorMessage;
                    string message = args.ErrorMessage.Length == 0 ? "One or more issues caused the setup to fail." : args.ErrorMessage;
                    EvvaTra.TrackDebug(string.Format("{0} {1}: {2}", MethodBase.GetCurrentMethod().Name, args.ErrorCode, message));
                    result = BA.ViewModels.ModalViewModel.ShowModalSync(Localization.GetString(LOCALIZATION_KEY.FAILED_CAPTION), _errorMessage, args.UIHint, this);
                }

                // A retry answer empties the message so that a later successful apply is not
                // counted as failed.
                if (result == Result.Retry || result == Result.TryAgain)
                {
                    _errorMessage = string.Empty;
                }
                args.Result = result; 
            }
        }

        /// <summary>
        /// Only warnings and user messages reach the user, as a modal with the engine's button
        /// hint, and its answer goes straight back to MSI. Everything else, and all messages in
        /// non-full UI, is answered Ok, or Cancel after a confirmed cancel.
        /// </summary>
        private void OnExecuteMsiMessage(object sender, ExecuteMsiMessageEventArgs args) 
        {
            if (EvvaTra.Command.Display != Display.Full)
            {
                args.Result = CheckCanceled ? Result.Cancel : Result.Ok;
                return;
            }

            if (InstallMessage.Warning == args.MessageType 
                || InstallMessage.User == args.MessageType)
            {
                Result result = BA.ViewModels.ModalViewModel.ShowModalSync(InstallMessage.Warning == args.MessageType
                    ? Localization.GetString(LOCALIZATION_KEY.WARN_CAPTION)
                    : Localization.GetString(LOCALIZATION_KEY.INFO_CAPTION)
                    , args.Message
                    , args.UIHint
                    , this);
                args.Result = result;
            }
            else
            {
                args.Result = CheckCanceled ? Result.Cancel : Result.Ok;
            }
        }

        /// <summary>
        /// A package that should not execute is treated as a rollback step, which stops
        /// CheckCanceled from cancelling it. Only forward execution is registered with the retry
        /// helper.
        /// </summary>
        private void OnExecutePackageBegin(object sender, ExecutePackageBeginEventArgs args) 
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name + " packageID = " + args.PackageId);

            if (args.ShouldExecute)
            {
                BalRetry.BalRetryStartPackage(BALRETRY_TYPE.EXECUTE, args.PackageId, "");
            }
            _isRollBack = !args.ShouldExecute;
            args.Cancel = CheckCanceled;
        }

        /// <summary>
        /// Asks the engine to run the package again only when no restart was started, cancel is not
        /// in effect, and the retry helper decides a retry is due for that status.
        /// </summary>
        private void OnExecutePackageComplete(object sender, ExecutePackageCompleteEventArgs args) 
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name);

            _restartResult = args.Restart;
            if (ApplyRestart.RestartInitiated != args.Restart && !CheckCanceled
                && BalRetry.BalRetryEndPackage(BALRETRY_TYPE.EXECUTE, args.PackageId, "", args.Status) == Result.Retry)
            {
                args.Action = BOOTSTRAPPER_EXECUTEPACKAGECOMPLETE_ACTION.Retry;
            }
        }

        /// <summary>
        /// EXECUTED is the point after which OnClose and Cancel stop asking for confirmation.
        /// </summary>
        private void OnExecuteComplete(object sender, ExecuteCompleteEventArgs args) 
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name + " status = " + args.Status);
            State = BA_STATE.BA_STATE_EXECUTED;
        }

        /// <summary>
        /// Adds a download counter at 0 the first time a payload resolves to a download. Later
        /// resolutions of the same id keep the existing count.
        /// </summary>
        private void OnCacheAcquireResolving(object sender, CacheAcquireResolvingEventArgs args) 
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name);

            if (args.Action == CacheResolveOperation.Download && !_downloadRetries.ContainsKey(args.PackageOrContainerId))
            {
                _downloadRetries.Add(args.PackageOrContainerId, 0);
            }

            args.Cancel = CheckCanceled;
        }

        private void OnCacheAcquireProgress(object sender, CacheAcquireProgressEventArgs args) 
        {
            args.Cancel = CheckCanceled;
        }

        // ApplyBegin before OnExecuteMsiMessage
        private void OnApplyBegin(object sender, ApplyBeginEventArgs args) 
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name);
            _downloadRetries.Clear();
            State = BA_STATE.BA_STATE_APPLYING;
            ProgressHandler.Instance.Progress = 0;
            args.Cancel = CheckCanceled;
        }

        /// <summary>
        /// Decides the end of a run. It records the status, fills in a system message for four
        /// known failure codes when no message was set, and sends the install-end tracking event.
        /// In non-full UI it closes the window or shuts the dispatcher down. A successful
        /// UpdateReplace in full UI closes at once. Otherwise it enters APPLIED and either retries,
        /// shows the final page, or launches the app and closes.
        /// </summary>
        private void OnApplyComplete(object sender, ApplyCompleteEventArgs args)
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name + " action = " + EvvaTra.Command.Action);
            _applyStatus = args.Status;
            _applyHResult = args.HResult;
            bool failed = IsApplyFailed();
            if (failed)
            {
                 if(String.IsNullOrEmpty(_errorMessage))
                {
                    switch (args.Status)
                    {
                        case Hresult.ERROR_INSTALL_FORBIDDEN_BY_SYSTEM_POLICY:
                            // Policy blocks and an install already running are both about other
                            // msiexec activity, so the command lines of those processes are logged
                            // before the message is set.
                            InspectMsiExecCommands();
                            _errorMessage = new System.ComponentModel.Win32Exception(args.Status).Message;
                            break;
                        case Hresult.ERROR_INSTALL_ALREADY_RUNNING:
                            InspectMsiExecCommands();
                            _errorMessage = new System.ComponentModel.Win32Exception(args.Status).Message;
                            break;
                        case Hresult.ERROR_NOT_ENOUGH_SPACE:
                            _errorMessage = new System.ComponentModel.Win32Exception(args.Status).Message;
                            break;
                        case Hresult.ERROR_INSTALL_SERVICE_FAILURE:
                            _errorMessage = new System.ComponentModel.Win32Exception(args.Status).Message;
                            break;
                    }
                }
                else
                {
                    EvvaTra.TrackDebug("User error message: " + _errorMessage);
                }

                EvvaTra.TrackDebug(Hresult.GetErrorMessage(args.Status));
            }

            // Track during intall process
            if (LaunchAction.Uninstall < BootstrapperLaunchActionHandler.Action)
            {
                string result = failed ? "Fail" : "Success";
                // The end event reports "Cancelled by user" only when no other message explains
                // the failure.
                string reason = CheckCanceled && string.IsNullOrEmpty(_errorMessage) ? "Cancelled by user" : _errorMessage;
                Mixpanel.TrackInstallationEnds(result, reason);
            }
            
            // These early returns skip the action reset at the end of the method.
            if (Display.Full != EvvaTra.Command.Display) 
            {
                    if (Display.Passive == EvvaTra.Command.Display) 
                    {
                        EvvaTra.TrackDebug("Automatically closing the window for non-interactive install");
                        EvvaTra.BootstrapperDispatcher.BeginInvoke(new Action(EvvaTra.EvvaTraView.Close));
                    }
                    else 
                    {
                    EvvaTra.BootstrapperDispatcher.InvokeShutdown();
                    }
                    return;
            }
            else if (Hresult.Succeeded(args.Status) && LaunchAction.UpdateReplace == BootstrapperLaunchActionHandler.Action) 
            {
                EvvaTra.TrackDebug("Automatically closing the window since update successful.");

                EvvaTra.BootstrapperDispatcher.BeginInvoke(new Action(EvvaTra.EvvaTraView.Close));
                return;
            }
            State = BA_STATE.BA_STATE_APPLIED;

            // Relies on ApplyRestart being ordered by severity, so the stronger of the per-package
            // and overall restart results is kept.
            if (_restartResult < args.Restart)
            {
                _restartResult = args.Restart;
            }

            if (failed)
            {
                // After a successful old-version cleanup, detection runs again, and
                // OnDetectComplete sees _forceRetry and plans without showing a page.
                if (_forceRetry) 
                {
                    OnRetry();
                }
                else
                {
                    if (LanmezaOldVersionCleaner.Uninstalled)
                    {
                        EvvaTra.TrackDebug("CleanUp old version failed");
                    }

                    SelectedViewModel = new FinalPageViewModel(this, _errorMessage);
                }
            }
            else
            {
                if (BootstrapperLaunchActionHandler.IsInstallEnabled())
                {
                    ProgressHandler.Instance.IsInstallationFinished = true;
                    // The one-shot 3000 ms timer fires once on a thread-pool thread. The app
                    // launch and close then happen there, and the close reaches the UI through the
                    // dispatcher in OnClose.
                    System.Timers.Timer timer = new System.Timers.Timer
                    {
                        Interval = 3000,
                        AutoReset = false
                    };

                    timer.Elapsed += (source, e) =>
                    {
                        ExecuteLanmeza();
                        Cancel();
                    };
                    timer.Start();
                }
                else
                {
                    ExecuteLanmeza();
                    
                    Cancel();
                }
            }

            // Reset default action
            BootstrapperLaunchActionHandler.Action = LaunchAction.Unknown;
        }

        /// <summary>
        /// Non-full UI answers Error without asking. Otherwise each file-in-use entry becomes an
        /// item, with the window icon of the process whose id matches its key. The user's choice is
        /// logged to the engine and returned, unless cancellation overrides it.
        /// </summary>
        private void OnExecuteFilesInUse(object sender, ExecuteFilesInUseEventArgs args) 
        {
            EvvaTra.TrackDebug(MethodBase.GetCurrentMethod().Name);

            if (EvvaTra.Command.Display != Display.Full)
            {
                args.Result = Result.Error;
                return;
            }

            List<Item> items = new List<Item>();
            foreach(KeyValuePair<int, string> pair in FilesInUseFormater.FormatFileInUseList(args.Files))
            {
                var item = new Item(pair.Value);
                foreach (var p in Process.GetProcesses())
                {
                    // An entry with key -1 never gets an icon, since no running process has that
                    // id. The search stops at the first matching process, even when reading its
                    // icon throws.
                    if ((pair.Key != -1 || pair.Value == p.ProcessName) && p.Id == pair.Key)
                    {
                        try
                        {
                            using (Image icon = WindowIconsProvider.GetSmallWindowIcon(p.MainWindowHandle))
                            {
                                item.Icon = WindowIconsProvider.Convert(icon);
                            }
                            break;
                        }
                        catch (Exception)
                        {
                            EvvaTra.TrackDebug(pair.Value + " in use");
                            break;
                        }
                    }
                }
                items.Add(item);
            }

            Result result = BA.ViewModels.ModalViewModel.ShowFilesInUseSync(items, this);
            if (result == Result.Abort)
            {
                EvvaTra.BootstrapperEngine.Log(LogLevel.Standard, "User elected to abort due to applications that held files in use");
            }
            else if (result == Result.Ignore)
            {
                EvvaTra.BootstrapperEngine.Log(LogLevel.Standard, "User elected to ignore applications that held files in use. Reboot may be required.");
            }
            else if (result == Result.Ok)
            {
                EvvaTra.BootstrapperEngine.Log(LogLevel.Standard, "User elected to shut down applications that held files in use");
            }
            // A confirmed cancel overrides whatever the user picked in the files-in-use dialog.
            args.Result = CheckCanceled ? Result.Cancel : result;
        }
    }
}
