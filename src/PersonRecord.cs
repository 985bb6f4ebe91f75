/*
 * Holds one person's title, name, address, contact details and a free-text note as independently
 * settable properties with no validation.
 */
using System;

namespace Zenrilin
{
    public class PersonRecord
    {
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        /// <summary>
        /// Nullable, so a record can lack either date.
        /// </summary>
        public DateTime? BirthDate { get; set; }
        public DateTime? IssueDate { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
        public string Note { get; set; }
    }
}
