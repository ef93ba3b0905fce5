/*
 * Checks that the contact list query returns every stored contact with all six fields, against a
 * throwaway in-memory SQLite database.
 */
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Phonebook.Application.Contacts.Queries.GetContactList;
using PhoneBook.Persistence;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace PhoneBook.Tests
{
    public class GetContactListQueryTests
    {
        [Fact]
        public async Task ListsEveryStoredContact()
        {
            // In-memory SQLite lives only while its connection is open, so the test opens one and
            // passes it in.
            using var connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            var options = new DbContextOptionsBuilder<PhoneBookContext>().UseSqlite(connection).Options;
            using var context = new PhoneBookContext(options);
            context.Database.EnsureCreated();
            var ada = new Contact { FirstName = "Ada", LastName = "Lovelace", ContactTypeId = 3 };
            // The two contacts null different optional fields, so a swapped or dropped column
            // fails the match.
            var alan = new Contact { FirstName = "Alan", MiddleName = "M", CompanyName = "NPL", ContactTypeId = 5 };
            context.Contacts.AddRange(ada, alan);
            context.SaveChanges();

            var list = await new GetContactListQuery(context).Execute();

            Assert.Equal(
                new[] { (ada.ContactId, "Ada", (string)null, "Lovelace", (string)null, 3), (alan.ContactId, "Alan", "M", (string)null, "NPL", 5) },
                list.OrderBy(c => c.ContactId).Select(c => (c.ContactId, c.FirstName, c.MiddleName, c.LastName, c.CompanyName, c.ContactTypeID)));
        }
    }
}
