using System;

namespace Obrevan
{
	public class KeyDetails
	{
		/// <summary>
		/// The key is valid until this timestamp. This timestamp refers to the device's local time.
		/// </summary>
		public DateTime ValidBefore
		{
			get;
			set;
		}

		/// <summary>
		/// The key will be auto renewed within this time. This timestamp refers to the device's local time.
		/// </summary>
		public DateTime RenewableFrom
		{
			get;
			set;
		}

		/// <summary>
		/// The key is scheduled to be auto renewed at this time. This timestamp refers to the device's local time.
		/// </summary>
		public DateTime AutoRenewalScheduledAt
		{
			get;
			set;
		}

		/// <summary>
		/// The key might be auto renewed until this timestamp. This timestamp refers to the device's local time.
		/// </summary>
		public DateTime AutorenewedBefore
		{
			get;
			set;
		}
	}
}
