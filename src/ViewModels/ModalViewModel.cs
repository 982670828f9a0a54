/*
 * Backs a modal dialog with up to three buttons, a title, instructions and an optional list of
 * files. Each static Show method builds a model and sets which buttons appear and what Result each
 * reports. It then places the model in parent.ModalViewModel, waits until OnButtonClicked
 * completes a TaskCompletionSource with a Result, and clears the property afterwards. While an
 * answer is pending, the parent's taskbar progress is paused. ShowModalAsync awaits the answer,
 * while the Sync variants block the calling thread until it arrives.
 */
using BA.Commands;
using BA.Tools;
using Localization = BA.Tools.Localization;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Shell;
using WixToolset.BootstrapperApplicationApi;

namespace BA.ViewModels
{
    public class ModalViewModel : BaseViewModel
    {
        /// <summary>
        /// Exposes the handler's list directly, so it holds whatever ShowFilesInUseSync added.
        /// </summary>
        public List<Item> Items
        {
            get
            {
                return _itemHandler.Items;
            }
        }
        public string Title { get; set; }
        public string Instructions { get; set; }
        /// <summary>
        /// Returned as strings that match the WPF FlowDirection names, chosen by the current
        /// localization's right-to-left setting.
        /// </summary>
        public string FlowDirection
        {
            get
            {
                return Localization.IsRtl() ? "RightToLeft" : "LeftToRight";
            }
        }

        public string HorizontalAligment
        {
            get
            {
                return Localization.IsRtl() ? "Right" : "Left";
            }
        }

        public ICommand LeftButtonClickedCommand { get; set; }
        public ICommand MiddleButtonClickedCommand { get; set; }
        public ICommand RightButtonClickedCommand { get; set; }
        public string LeftButtonText { get; set; }
        public string MiddleButtonText { get; set; }
        public string RightButtonText { get; set; }
        /// <summary>
        /// The left and middle buttons start hidden and appear only when a Show method assigns
        /// them; the right button has no visibility property here.
        /// </summary>
        public Visibility LeftButtonVisibility { get; set; } = Visibility.Hidden;
        public Visibility MiddleButtonVisibility { get; set; } = Visibility.Hidden;

        private readonly ItemHandler _itemHandler;

        /// <summary>
        /// Protected, so instances come from the static Show methods or from derived types.
        /// </summary>
        protected ModalViewModel() 
        {
            _itemHandler = new ItemHandler();
        }

        public static async Task<Result> ShowModalAsync(string caption, string text, MainWindowModel parent)
        {
            var model = new ModalViewModel();

            // Yes/No question: the middle button answers No and the right button answers Yes,
            // while the left button stays hidden.
            model.MiddleButtonClickedCommand = new MiddleButtonClickedCommand(model, Result.No);
            model.MiddleButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.NO);
            model.MiddleButtonVisibility = Visibility.Visible;

            model.RightButtonClickedCommand = new RightButtonClickedCommand(model, Result.Yes);
            model.RightButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.YES);

            model.Title = caption;
            model.Instructions = text;

            // Only a starting value; the awaited answer replaces it.
            Result result = Result.No;
            // The using block sets the taskbar back to Normal when the wait ends, including when
            // the wait throws.
            using (new TaskBarPause(parent))
            {
                parent.ModalViewModel = model;
                result = await model.GetResultAsync();
                parent.ModalViewModel = null;
            }

            return result;
        }

        public static Result ShowFilesInUseSync(List<Item> filesInUse, MainWindowModel parent)
        {
            var model = new ModalViewModel();

            model._itemHandler.Add(filesInUse);

            // Abort is always offered on the left.
            model.LeftButtonClickedCommand = new LeftButtonClickedCommand(model, Result.Abort);
            model.LeftButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.ABORT);
            model.LeftButtonVisibility = Visibility.Visible;

            // Ignore is offered only when the parent reports the product as installed, and the
            // matching instruction line below is added under the same condition.
            if (parent.IsInstalled)
            {
                model.MiddleButtonClickedCommand = new MiddleButtonClickedCommand(model, Result.Ignore);
                model.MiddleButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.IGNORE);
                model.MiddleButtonVisibility = Visibility.Visible;
            }

            // The Stop button reports Result.Ok, since Result has no Stop value in use here.
            model.RightButtonClickedCommand = new RightButtonClickedCommand(model, Result.Ok);
            model.RightButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.STOP);

            model.Title = Localization.GetString(Enums.LOCALIZATION_KEY.FILES_IN_USE);

            var ignorePart = parent.IsInstalled ? $"{Localization.GetString(Enums.LOCALIZATION_KEY.IGNORE_INSTRUCTION)}\n" : "";
            // Lines are joined with line breaks in this order: files in use, stop, the optional
            // ignore line, then abort.
            model.Instructions =
                $"{Localization.GetString(Enums.LOCALIZATION_KEY.FILES_IN_USE_INSTRUCTION)}\n" +
                $"{Localization.GetString(Enums.LOCALIZATION_KEY.STOP_INSTRUCTION)}\n" +
                $"{ignorePart}{Localization.GetString(Enums.LOCALIZATION_KEY.ABORT_INSTRUCTION)}";

            Result result = Result.Abort;
            using (new TaskBarPause(parent))
            {
                parent.ModalViewModel = model;
                // Blocks this thread until a button completes the promise.
                result = model.GetResultSync();
                parent.ModalViewModel = null;
            }

            return result;
        }

        public static Result ShowModalSync(string caption, string text, int buttonFlags, MainWindowModel parent)
        {
            string leftButtonText = null;
            string middleButtonText = null;
            string rightButtonText = null;
            Result leftButtonResult = Result.None;
            Result middleButtonResult = Result.None;
            Result rightButtonResult = Result.None;
            // Only the low three bits choose the layout; for example, flags 0x24 give 4, which is
            // a No/Yes pair. Value 7 has no layout and returns Result.Error without showing
            // anything.
            var layout = buttonFlags & 0x07;
            switch(layout)
            {
                // Every layout sets a right button; the left and middle buttons are set only where
                // the layout has them.
                case 0:
                    rightButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.OK);
                    rightButtonResult = Result.Ok;
                    break;
                case 1:
                    leftButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.CANCEL);
                    rightButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.OK);
                    leftButtonResult = Result.Cancel;
                    rightButtonResult = Result.Ok;
                    break;
                case 2:
                    leftButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.ABORT);
                    middleButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.IGNORE);
                    rightButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.RETRY);
                    leftButtonResult = Result.Abort;
                    middleButtonResult = Result.Ignore;
                    rightButtonResult = Result.Retry;
                    break;
                case 3:
                    leftButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.CANCEL);
                    middleButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.NO);
                    rightButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.YES);
                    leftButtonResult = Result.Cancel;
                    middleButtonResult = Result.No;
                    rightButtonResult = Result.Yes;
                    break;
                case 4:
                    leftButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.NO);
                    rightButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.YES);
                    leftButtonResult = Result.No;
                    rightButtonResult = Result.Yes;
                    break;
                case 5:
                    leftButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.CANCEL);
                    rightButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.RETRY);
                    leftButtonResult = Result.Cancel;
                    rightButtonResult = Result.Retry;
                    break;
                case 6:
                    leftButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.CANCEL);
                    middleButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.RETRY);
                    rightButtonText = Localization.GetString(Enums.LOCALIZATION_KEY.CONTINUE);
                    leftButtonResult = Result.Cancel;
                    // In this layout the middle button reports TryAgain, not Retry;
                    // OnButtonClicked tracks both under the same name.
                    middleButtonResult = Result.TryAgain;
                    rightButtonResult = Result.Continue;
                    break;
                default:
                    return Result.Error;
            }

            var model = new ModalViewModel();
            // A button with no text stays hidden and gets no command.
            if (!string.IsNullOrEmpty(leftButtonText))
            {
                model.LeftButtonClickedCommand = new LeftButtonClickedCommand(model, leftButtonResult);
                model.LeftButtonText = leftButtonText;
                model.LeftButtonVisibility = Visibility.Visible;
            }
            if (!string.IsNullOrEmpty(middleButtonText))
            {
                model.MiddleButtonClickedCommand = new MiddleButtonClickedCommand(model, middleButtonResult);
                model.MiddleButtonText = middleButtonText;
                model.MiddleButtonVisibility = Visibility.Visible;
            }

            model.RightButtonClickedCommand = new RightButtonClickedCommand(model, rightButtonResult);
            model.RightButtonText = rightButtonText;

            model.Title = caption;
            model.Instructions = text;

            // The left result is only a starting value; the dialog's answer replaces it.
            Result result = leftButtonResult;
            using (new TaskBarPause(parent))
            {
                parent.ModalViewModel = model;
                result = model.GetResultSync();
                parent.ModalViewModel = null;
            }

            return result;
        }

        /// <summary>
        /// Replaces _promise with a fresh source and blocks with Wait until OnButtonClicked sets
        /// it. It must therefore not run on the thread that has to process the button click.
        /// </summary>
        public Result GetResultSync()
        {
            _promise = new TaskCompletionSource<Result>();
            _promise.Task.Wait();
            return _promise.Task.Result;
        }

        /// <summary>
        /// Works like GetResultSync, but returns control to the caller until a button completes the
        /// fresh promise.
        /// </summary>
        public async Task<Result> GetResultAsync()
        {
            _promise = new TaskCompletionSource<Result>();
            return await _promise.Task;
        }

        /// <summary>
        /// A tracking call records only Retry, TryAgain, Cancel, Abort, Ignore and Close; Yes, No,
        /// Ok and other results are not tracked. TrySetResult keeps the first result, so later
        /// clicks do not change the answer. GetResultSync or GetResultAsync must run first, because
        /// they create _promise.
        /// </summary>
        public void OnButtonClicked(Result result)
        {
            switch (result)
            {
                case Result.Retry:
                case Result.TryAgain:
                    Mixpanel.TrackActOnInstallerScreen("Retry");
                    break;
                case Result.Cancel:
                    Mixpanel.TrackActOnInstallerScreen("Cancel");
                    break;
                case Result.Abort:
                    Mixpanel.TrackActOnInstallerScreen("Abort");
                    break;
                case Result.Ignore:
                    Mixpanel.TrackActOnInstallerScreen("Ignore");
                    break;
                case Result.Close:
                    Mixpanel.TrackActOnInstallerScreen("Close");
                    break;
            }

            _promise.TrySetResult(result);
        }

        /// <summary>
        /// Created anew for each wait, so the same model can be asked again after an answer.
        /// </summary>
        private TaskCompletionSource<Result> _promise;

        /// <summary>
        /// Pauses the taskbar progress for the current scope
        /// </summary>
        private class TaskBarPause : System.IDisposable
        {
            private MainWindowModel _model;

            public TaskBarPause(MainWindowModel model)
            {
                _model = model;
                // Sets Paused on creation and Normal on disposal, whatever state the taskbar
                // showed before.
                _model.TaskbarProgressState = TaskbarItemProgressState.Paused;
            }

            void System.IDisposable.Dispose()
            {
                _model.TaskbarProgressState = TaskbarItemProgressState.Normal;
            }
        }
    }
}
