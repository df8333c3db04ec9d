namespace MisaDex.Infrastructure.WebServices
{
    /// <summary>
    /// Policy holder found in the company's register (CIS3). Every field stays null when the register
    /// has no value; PhoneNumber is the register's text.
    /// </summary>
    public class PolicyHolderData
    {
        public string Degree { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Street { get; set; }

        public string HouseNumber { get; set; }

        public string City { get; set; }

        public uint? PostCode { get; set; }

        public string Email { get; set; }

        public string PhoneNumber { get; set; }

        public string PostalStreet { get; set; }

        public string PostalHouseNumber { get; set; }

        public string PostalCity { get; set; }

        public uint? PostalPostCode { get; set; }
    }
}
