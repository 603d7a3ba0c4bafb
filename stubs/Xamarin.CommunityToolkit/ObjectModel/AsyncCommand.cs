/*
 * Stand-in for Xamarin.CommunityToolkit's asynchronous commands: ICommand.Execute starts the
 * delegate and lets it run on (fire and forget; with no exception handler, an exception it ends with
 * is thrown again on the caller's synchronization context, e.g. the main thread, and stops the app),
 * ExecuteAsync hands back its task, CanExecute asks the can-execute delegate (none means always),
 * and ChangeCanExecute raises CanExecuteChanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    public interface IAsyncCommand : ICommand
    {
        Task ExecuteAsync();
    }

    public interface IAsyncCommand<T> : ICommand
    {
        Task ExecuteAsync(T Parameter);
    }

    [ExcludeFromCodeCoverage]
    public abstract class BaseAsyncCommand
    {
        private readonly Func<object, bool> _CanExecute;

        public event EventHandler CanExecuteChanged;

        protected BaseAsyncCommand(Func<object, bool> CanExecute)
        {
            _CanExecute = CanExecute;
        }

        protected static Func<object, bool> IgnoreParameter(Func<bool> CanExecute) =>
            CanExecute == null ? (Func<object, bool>)null : _ => CanExecute();

        public bool CanExecute(object Parameter) => _CanExecute?.Invoke(Parameter) ?? true;

        public void ChangeCanExecute() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        protected static async void FireAndForget(Task Task) => await Task;
    }

    [ExcludeFromCodeCoverage]
    public class AsyncCommand : BaseAsyncCommand, IAsyncCommand
    {
        private readonly Func<Task> _Execute;

        public AsyncCommand(Func<Task> Execute, Func<object, bool> CanExecute = null) : base(CanExecute)
        {
            _Execute = Execute;
        }

        public AsyncCommand(Func<Task> Execute, Func<bool> CanExecute) : this(Execute, IgnoreParameter(CanExecute))
        {
        }

        public Task ExecuteAsync() => _Execute();

        public void Execute(object Parameter) => FireAndForget(ExecuteAsync());
    }

    [ExcludeFromCodeCoverage]
    public class AsyncCommand<T> : BaseAsyncCommand, IAsyncCommand<T>
    {
        private readonly Func<T, Task> _Execute;

        public AsyncCommand(Func<T, Task> Execute, Func<object, bool> CanExecute = null) : base(CanExecute)
        {
            _Execute = Execute;
        }

        public AsyncCommand(Func<T, Task> Execute, Func<bool> CanExecute) : this(Execute, IgnoreParameter(CanExecute))
        {
        }

        public Task ExecuteAsync(T Parameter) => _Execute(Parameter);

        /// <summary>
        /// A parameter of another type, or none, reaches the delegate as the default of T.
        /// </summary>
        public void Execute(object Parameter) => FireAndForget(ExecuteAsync(Parameter is T Value ? Value : default));
    }
}
