/*
 * WPF command that calls the welcome page view model's Execute each time it runs and ignores the
 * parameter. CanExecute always returns true, so this command never disables its control.
 */
using System;
using System.Windows.Input;
using BA.ViewModels;

namespace BA.Commands
{
    public class StartProcessCommand : ICommand
    {
        private WelcomePageViewModel _model;

        public StartProcessCommand(WelcomePageViewModel model)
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
            _model.Execute();
        }
    }
}
