/*
 * Stand-in for Xamarin.CommunityToolkit's CommandFactory: the Create forms that the app calls.
 * Synchronous delegates give Xamarin.Forms commands, delegates that return a Task give the
 * asynchronous commands of this package.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    [ExcludeFromCodeCoverage]
    public static class CommandFactory
    {
        #region Synchronous

        public static Command Create(Action Execute) => new Command(Execute);

        public static Command Create(Action Execute, Func<bool> CanExecute) => new Command(Execute, CanExecute);

        public static Command Create(Action<object> Execute, Func<object, bool> CanExecute) => new Command(Execute, CanExecute);

        public static Command<T> Create<T>(Action<T> Execute) => new Command<T>(Execute);

        #endregion

        #region Asynchronous

        public static IAsyncCommand Create(Func<Task> Execute, Func<object, bool> CanExecute = null) =>
            new AsyncCommand(Execute, CanExecute);

        public static IAsyncCommand Create(Func<Task> Execute, Func<bool> CanExecute) =>
            new AsyncCommand(Execute, CanExecute);

        public static IAsyncCommand<T> Create<T>(Func<T, Task> Execute, Func<object, bool> CanExecute = null) =>
            new AsyncCommand<T>(Execute, CanExecute);

        public static IAsyncCommand<T> Create<T>(Func<T, Task> Execute, Func<bool> CanExecute) =>
            new AsyncCommand<T>(Execute, CanExecute);

        #endregion
    }
}
