/*
 * Flat row the contact list query returns per contact; ContactTypeID holds the entity's
 * ContactTypeId, as the test checks.
 */
namespace Phonebook.Application.Contacts.Queries.GetContactList
{
    public class ContactListModel
    {
        public int ContactId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }
        public int ContactTypeID { get; set; }
    }
}
