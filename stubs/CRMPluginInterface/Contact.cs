// Stands in for the host program's plug-in SDK, which can't be had here.

namespace SOLLAVEX.CRM
{
	/// <summary>
	/// The kind of a phone number; each kind has two names.
	/// </summary>
	public enum PhoneTypes
	{
		Office,
		BusinessPhone = Office,
		Mobile,
		CellularPhone = Mobile,
		Home,
		HomePhone = Home,
		Other
	}

	/// <summary>
	/// A phone number and its kind.
	/// </summary>
	public class Phone
	{
		public Phone(string number, PhoneTypes type)
		{
			this.Number = number;
			this.Type = type;
		}

		public string Number { get; set; }

		public PhoneTypes Type { get; set; }
	}

	/// <summary>
	/// A contact as the host knows it.
	/// </summary>
	public class Contact
	{
		/// <summary>
		/// Creates a contact known by its number only.
		/// </summary>
		public Contact(string number)
			: this(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, new Phone(number, PhoneTypes.Other), string.Empty)
		{
		}

		/// <summary>
		/// Creates a contact; the host keeps no notes.
		/// </summary>
		public Contact(string firstName, string lastName, string company, string jobTitle, string email, string address, Phone phone, string notes)
		{
			this.FirstName = firstName;
			this.LastName = lastName;
			this.Company = company;
			this.JobTitle = jobTitle;
			this.Email = email;
			this.Address = address;
			this.Phone = phone;
		}

		public string FirstName { get; set; }

		public string LastName { get; set; }

		public string Company { get; set; }

		public string JobTitle { get; set; }

		public string Email { get; set; }

		public string Address { get; set; }

		public Phone Phone { get; set; }
	}
}
