/*
 * Turns one tariff record into bindable display values for a list entry: an upper-cased name, the
 * availability text, credits as a string, an affordability flag and the type.
 */
using System;
using torretra.Data.JsonModels;
using torretra.Presentation.ViewModels;
using Xamarin.Forms;

namespace torretra.Pages.Rental.CreateRent.SelectTariff
{
    public class SelectTariffListViewModel : BaseViewModel
    {
        /// <summary>
        /// The source record is kept as it is, alongside the derived display values.
        /// </summary>
        public JmTariff _Tariff;

        private string _Name;
        public string Name { get { return _Name; } set { SetProperty(ref _Name, value); } }

        private string _Description;
        public string Description { get { return _Description; } set { SetProperty(ref _Description, value); } }

        private string _Credits;
        public string Credits { get { return _Credits; } set { SetProperty(ref _Credits, value); } }

        private bool _Affordable;
        public bool Affordable { get { return _Affordable; } set { SetProperty(ref _Affordable, value); } }

        private string _TariffType;
        public string TariffType { get { return _TariffType; } set { SetProperty(ref _TariffType, value); } }

        public SelectTariffListViewModel(JmTariff Tariff) {
            _Tariff = Tariff;
            Name = Tariff.Name.ToUpper();
            Description = Tariff.AvailabilityText;
            Credits = Tariff.Credits.ToString();
            // Affordable arrives as a string: "1" gives true, any other number gives false, and
            // non-numeric text makes int.Parse throw a FormatException.
            Affordable = int.Parse(Tariff.Affordable) == 1;
            TariffType = Tariff.Type;

        }
    }


}
