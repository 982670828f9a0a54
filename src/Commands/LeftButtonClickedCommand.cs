/*
 * WPF command that passes a Result, fixed when the command is built, to the modal view model's
 * OnButtonClicked each time it runs. It ignores the command parameter.
 */
using System;
using System.Windows.Input;
using BA.ViewModels;
using WixToolset.BootstrapperApplicationApi;

namespace BA.Commands
{
    public class LeftButtonClickedCommand : ICommand
    {
        private ModalViewModel _model;
        /// <summary>
        /// This is the answer reported for the left button and is set only in the constructor.
        /// </summary>
        private Result _result;

        public LeftButtonClickedCommand(ModalViewModel model, Result result)
        {
            _model = model;
            _result = result;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(Object parameter)
        {
            _model.OnButtonClicked(_result);
        }
    }
}
