/*
 * Keeps a local cache of server data in an Entity Framework Core context. Reservation lists and
 * the current rent are stored and read back with their related entities. Web view HTML is stored
 * or replaced per content type, and ClearDb deletes the rows of the cached tables. All methods
 * share one DataContext, so entities added or found by one call stay in its change tracker for
 * later calls.
 */
using torretra.Data;
using torretra.Data.Entities;
using torretra.Services.Localization;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace torretra.Services.Database
{
    public class DatabaseService : IDatabaseService
    {
        private readonly DataContext _DbContext;

        private readonly ILocalizationService _LocalizationService;

        public DatabaseService(DataContext DbContext, ILocalizationService LocalizationService)
        {
            _DbContext = DbContext;
            _LocalizationService = LocalizationService;
        }

        /// <summary>
        /// Speichert alle Reservations in den lokalen Cache (Db)
        /// </summary>
        public async Task StoreReservationListAsync(List<Reservation> Reservation)
        { 
            // All reservations are added to the tracker first and written with a single
            // SaveChangesAsync, so one failing row makes the whole save fail.
            await _DbContext.Reservation.AddRangeAsync(Reservation);
            await _DbContext.SaveChangesAsync();
        }
        /// <summary>
        /// Lädt alle aktuellen Reservierungen aus dem lokalen Cache (Db)
        /// </summary>
        /// <returns>Liste der Reservierungen</returns>
        public Task<List<Reservation>> ReadAllReservationsAsync()
        {
            // The task is returned without awaiting. Results are sorted ascending by From and come
            // with both stations, the tariff, and the specification with its bike series loaded;
            // Include calls placed after OrderBy still apply.
            return _DbContext
                .Reservation
                .Include(Reservation => Reservation.Specification.BikeSeries)
                .Include(Reservation => Reservation.DepartureStation)
                .OrderBy(Reservation => Reservation.From)
                .Include(Reservation => Reservation.ArrivalStation)
                .Include(Reservation => Reservation.Specification.BikeSeries)
                .Include(Reservation => Reservation.Tariff)
                .ToListAsync();
        } 
        /// <summary>
        /// Speichert einen Rent Model in den lokalen Cache (Db)
        /// </summary>
        /// <param name="Rent">Zu speicherndes Model</param>
        public async Task StoreRentAsync(Rent Rent)
        {
                // A null rent is ignored without touching the database.
                if (Rent == null)
                {
                    return;
                }

                await _DbContext.Rent.AddAsync(Rent);
                await _DbContext.SaveChangesAsync();  
        }
        /// <summary>
        /// Lädt das aktuelle Rent
        /// </summary>
        /// <returns>Rent</returns>
        public async Task<Rent> ReadRentAsync()
        {
            // No ordering is applied, so if several Rent rows exist, the first one the database
            // returns is used; the result is null when the table is empty.
            return await _DbContext
                .Rent
                .Include(Rent => Rent.Bike.Lock)
                .Include(Rent => Rent.Reservation)
                .Include(Rent => Rent.Reservation.DepartureStation)
                .Include(Rent => Rent.Reservation.ArrivalStation)
                .Include(Rent => Rent.Reservation.Specification.BikeSeries)
                .Include(Rent => Rent.Reservation.Tariff)
                .FirstOrDefaultAsync();
        }
        public async Task<WebViewContent> ReadWebViewContentAsync(WebViewContentType ContentType)
        {
            // The enum value cast to int is used as the primary key of the row.
            var content = await _DbContext.WebViewContent.FindAsync((int)ContentType);

            if (content == null)
            {
                // A missing row yields a new, unsaved object holding the localized no-content
                // HTML, so callers always get something to show.
                return new WebViewContent { _Content = _LocalizationService.WebViewsHtmlNoContent };
            }

            return content;
        }
        public async Task StoreWebViewContentAsync(WebViewContent WebViewContent)
        {
            // Existing rows are detected by Id: a new Id is inserted, a known Id is overwritten.
            var content = await _DbContext.WebViewContent.FindAsync(WebViewContent.Id);

            if (content == null)
            {
                await _DbContext.WebViewContent.AddAsync(WebViewContent);
                await _DbContext.SaveChangesAsync();
            }
            else
            {
                // FindAsync left the stored row tracked under the same key, so DetachAll is called
                // before Update attaches the passed instance and marks all its properties
                // modified.
                _DbContext.DetachAll();
                _DbContext.Update(WebViewContent);
                await _DbContext.SaveChangesAsync();
            }
        }
        /// <summary>
        /// Löscht alle Daten der Db
        /// </summary>
        public async Task ClearDb()
        {
            // Rows are removed with raw SQL that bypasses the change tracker, so DetachAll is
            // called first. Each DELETE runs as its own statement in this order, so a failure
            // partway leaves the earlier tables already empty.
            _DbContext.DetachAll();
            await _DbContext.Database.ExecuteSqlInterpolatedAsync($"DELETE FROM Lock");
            await _DbContext.Database.ExecuteSqlInterpolatedAsync($"DELETE FROM Bike");
            await _DbContext.Database.ExecuteSqlInterpolatedAsync($"DELETE FROM Rent");
            await _DbContext.Database.ExecuteSqlInterpolatedAsync($"DELETE FROM BikeSeries");
            await _DbContext.Database.ExecuteSqlInterpolatedAsync($"DELETE FROM Specification");
            await _DbContext.Database.ExecuteSqlInterpolatedAsync($"DELETE FROM Tariff");
            await _DbContext.Database.ExecuteSqlInterpolatedAsync($"DELETE FROM DepartureStation");
            await _DbContext.Database.ExecuteSqlInterpolatedAsync($"DELETE FROM ArrivalStation");
            await _DbContext.Database.ExecuteSqlInterpolatedAsync($"DELETE FROM WebViewContent");
            await _DbContext.Database.ExecuteSqlInterpolatedAsync($"DELETE FROM Reservation");
            // VACUUM compacts the database after the deletes, reclaiming the space they freed.
            await _DbContext.Database.ExecuteSqlInterpolatedAsync($"VACUUM");
        }
    }
}
