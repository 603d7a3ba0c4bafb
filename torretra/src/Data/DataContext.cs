/*
 * An Entity Framework Core context that exposes one DbSet per entity type and takes all of its
 * configuration from the options passed to the constructor. It also has a helper that stops
 * tracking every loaded entity.
 */
using Microsoft.EntityFrameworkCore;
using torretra.Data.Entities;
using System.Linq;

namespace torretra.Data
{
    public class DataContext : DbContext
    {
        public DbSet<Rent> Rent { get; set; }
        public DbSet<Bike> Bike { get; set; }
        public DbSet<Reservation> Reservation { get; set; }
        public DbSet<Specification> Specification { get; set; }
        public DbSet<BikeSeries> BikeSeries { get; set; }
        public DbSet<Tariff> Tariff { get; set; }
        public DbSet<ArrivalStation> ArrivalStation { get; set; }
        public DbSet<DepartureStation> DepartureStation { get; set; }
        public DbSet<Lock> Lock { get; set; }
        public DbSet<Station> Station { get; set; }
        public DbSet<StationDetail> StationDetail { get; set; }
        public DbSet<WebViewContent> WebViewContent { get; set; }

        public DataContext(DbContextOptions<DataContext> ContextOptions) :
        base(ContextOptions)
        {
            
        }

        /// <summary>
        /// Detaching drops the pending changes of every tracked entry without touching the
        /// database, so later queries build new instances instead of reusing tracked ones.
        /// </summary>
        public void DetachAll()
        {
            // ToArray takes a snapshot of the entries first, because changing an entry's state
            // while looping over the live tracker collection would change that collection
            // mid-loop.
            foreach (var entry in ChangeTracker.Entries().ToArray())
            {
                if (entry.Entity != null)
                {
                    entry.State = EntityState.Detached;
                }
            }
        }
    }
}
