using System;
using System.Threading.Tasks;

namespace Daltetia
{
    /// <summary>
    /// A Daltetia smart lock reached over Bluetooth through the platform's lock kit
    /// (Daltetia.Droid.Daltetia on Android).
    /// </summary>
    public interface IDaltetia
    {
        event EventHandler<LockState> LockStateChanged;
        event EventHandler<int> BatteryPercentReceived;
        event EventHandler Disconnected;
        event EventHandler<string> SuccessMessageReceived;
        event EventHandler<string> ErrorMessageReceived;

        void SetAccessToken(string accessToken);
        void Lock();
        void Unlock();
        Task Connect(string macAddress);
        void Disconnect();
    }
}
