using System;
using System.Windows.Input;

namespace DorroRia.Wpf.Extensions.Base
{
    /// <summary>
    /// Command that runs a delegate. Its CanExecuteChanged follows CommandManager.RequerySuggested,
    /// so WPF asks CanExecute again whenever it re-evaluates commands.
    /// </summary>
    public class RelayCommandWithRS : ICommand
    {
        private readonly Action<object> _execute;
        private readonly Predicate<object> _canExecute;

        public RelayCommandWithRS(Action<object> execute) : this(execute, null)
        {
        }

        /// <param name="canExecute">Null means the command can always run.</param>
        public RelayCommandWithRS(Action<object> execute, Predicate<object> canExecute)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter) => _canExecute == null || _canExecute(parameter);

        public void Execute(object parameter) => _execute(parameter);
    }
}
