namespace torretra.Services.Rental
{
    /// <summary>
    /// How a rent is created: now, or later at a chosen start time.
    /// RentNow and Daily are other names of Now.
    /// </summary>
    public enum RentalStart
    {
        Now,
        Later,
        RentNow = Now,
        Daily = Now
    }
}
