/*
 * WPF command that forwards every execution to the final page view model's OnFinalize and ignores
 * the parameter. CanExecute always returns true, so the bound control stays enabled.
 */
using System;
using System.Windows.Input;
using BA.ViewModels;

namespace BA.Commands
{
    public class FinalizeCommand : ICommand
    {
        private FinalPageViewModel _model;

        public FinalizeCommand(FinalPageViewModel model)
        {
            _model = model;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(Object parameter)
        {
            _model.OnFinalize();
        }
    }
}
