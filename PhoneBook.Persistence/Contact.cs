/*
 * Stored contact row; by Entity Framework convention ContactId is its key, which the database
 * assigns on save.
 */
namespace PhoneBook.Persistence
{
    public class Contact
    {
        public int ContactId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }
        public int ContactTypeId { get; set; }
    }
}
