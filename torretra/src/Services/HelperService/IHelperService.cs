using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Framework.Json.Models;
using torretra.Presentation.Views;

namespace torretra.Services.HelperService
{
    public interface IHelperService
    {
        DateTimeOffset Now();
        Task WaitFor(int MilliSeconds = 200, CancellationToken CancellationToken = default);
        CancellationTokenSource CreateCancellationTokenSource(int Seconds = 0);
        CancellationToken CreateCancellationToken(int Seconds = 0);
        void SetInnerShellAsMainPage();
        void SetOuterShellAsMainPage();
        void MessagingCenterSendMessage(string Sender, string Message, string Arg);
        void MessagingCenterSendMessage(string Message);
        void SubscribeRefreshListener(string Message, ICommand Command);
        void UnsubscribeRefreshListener(string Message);
        void SubscribeLoadTemplateListener(string Message, Action Action);
        void UnsubscribeLoadTemplateListener(string Message);
        void SubscribeBleDisconnectListener(string Message, Action Action);
        void SubscribePropertiesResetListener(string Message, Action Action);
        byte[] StringToByteArray(string Hex);
        void RunTask(Func<Task> TaskToRun);
        T? DeserializeObject<T>(string JsonString);
        string SerializeObject(object Object);
        List<ValidationError>? DeserializeValidationErrorToList(string JsonString);
        Task ShowBottomMenu(MenuModel Menu, ModalMenu.EventHandlerMenuTapped OnItemPressed);
    }
}
