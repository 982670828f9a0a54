/*
 * Turns the engine's cache and execute progress events into one percentage held by
 * ProgressHandler.Instance: caching fills 0 to 30 and executing fills 30 to 100. The constructor
 * attaches the handlers. Each update keeps the larger of the new and current value so the figure
 * never moves backwards, and planning resets it to 0. Each progress event also passes on the main
 * window model's cancel state.
 */
using BA.Tools;
using System;
using System.Linq;
using System.Windows.Shell;
using static EvvaTra;
using WixToolset.BootstrapperApplicationApi;

namespace BA.ViewModels
{
    public class ProgressPageViewModel : BaseViewModel
    {
        private const int WIXCACHE_PERCENTAGE = 30;

        private MainWindowModel _mainViewModel;

        public ProgressPageViewModel(MainWindowModel mainWindowModel)
        {
            _mainViewModel = mainWindowModel;
            _mainViewModel.TaskbarProgressState = TaskbarItemProgressState.Normal;

            mainWindowModel.Bootstrapper.PlanBegin += OnPlanBegin;
            mainWindowModel.Bootstrapper.PlanComplete += OnPlanComplete;
            mainWindowModel.Bootstrapper.CacheAcquireProgress += OnCacheAcquireProgress;
            mainWindowModel.Bootstrapper.ExecuteProgress += OnExecuteProgress;
        }

        private void OnExecuteProgress(object sender, ExecuteProgressEventArgs args)
        {
            // Example: 50 percent executed gives 30 + 0.5 × 70 = 65.
            double percentage = WIXCACHE_PERCENTAGE + ((double)args.ProgressPercentage / 100) * (100 - WIXCACHE_PERCENTAGE);
            percentage = Math.Min(percentage, 100);
            ProgressHandler.Instance.Progress = Math.Max((int)percentage, ProgressHandler.Instance.Progress);

            // Outside full display, the raw percentage and the combined value are also sent to the
            // engine as embedded progress.
            if(Command.Display!= Display.Full) 
                BootstrapperEngine.SendEmbeddedProgress(args.ProgressPercentage, ProgressHandler.Instance.Progress);

            args.Cancel = _mainViewModel.CheckCanceled;
        }

        private void OnCacheAcquireProgress(object sender, CacheAcquireProgressEventArgs args)
        {
            // Guards the division below; the handler returns without updating progress or setting
            // Cancel.
            if (args.Total == 0)
            {
                EvvaTra.TrackDebug("Total is zero!");
                return;
            }

            // Example: Progress 512 of Total 1024 gives 0.5 × 30 = 15.
            double percentage = ((double)args.Progress / args.Total) * WIXCACHE_PERCENTAGE;
            percentage = Math.Min(percentage, WIXCACHE_PERCENTAGE);
            ProgressHandler.Instance.Progress = Math.Max((int)percentage, ProgressHandler.Instance.Progress);

            if (Command.Display != Display.Full)
                BootstrapperEngine.SendEmbeddedProgress(args.OverallPercentage, ProgressHandler.Instance.Progress);

            args.Cancel = _mainViewModel.CheckCanceled;
        }

        private void OnPlanBegin(object sender, PlanBeginEventArgs args)
        {
            // Both planning events reset to 0, so the Math.Max in the progress handlers starts
            // again from zero for the new run.
            ProgressHandler.Instance.Progress = 0;
        }

        private void OnPlanComplete(object sender, PlanCompleteEventArgs args)
        {
            ProgressHandler.Instance.Progress = 0;
        }
    }
}
