using System;
using System.Windows.Input;

namespace ZalbeZa.Wpf.Extensions.Base
{
    /// <summary>
    /// A command that runs an action on its parameter and asks again whether it can run whenever
    /// WPF suggests a requery.
    /// </summary>
    public class RelayCommandWithRS : ICommand
    {
        private readonly Action<object> _execute;

        public RelayCommandWithRS(Action<object> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute(parameter);
    }
}
