/*
 * Stores and reads back a list of reservations, a single rent and web-view content for each
 * content type. It can also clear the whole database.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using torretra.Data.Entities;

namespace torretra.Services.Database
{
    public interface IDatabaseService
    {
        Task StoreReservationListAsync(List<Reservation> ReservationList);
        Task<List<Reservation>> ReadAllReservationsAsync();
        Task StoreRentAsync(Rent Rent);
        Task<Rent> ReadRentAsync();
        Task<WebViewContent> ReadWebViewContentAsync(WebViewContentType ContentType);
        Task StoreWebViewContentAsync(WebViewContent WebViewContent);
        Task ClearDb();
    }
}
