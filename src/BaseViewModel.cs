using System;
using System.Windows.Input;

namespace NationalInstruments.ErrorReporting.Dialogs
{
    /// <summary>
    /// Base class of the dialog view models.
    /// </summary>
    public abstract class BaseViewModel
    {
        /// <summary>
        /// Returns a command that can always execute and runs action when executed.
        /// </summary>
        protected ICommand CreateCommand(Action action)
        {
            return new ActionCommand(action);
        }

        private sealed class ActionCommand : ICommand
        {
            private readonly Action _action;

            public ActionCommand(Action action)
            {
                _action = action;
            }

            public event EventHandler CanExecuteChanged
            {
                add { }
                remove { }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                _action();
            }
        }
    }
}
