/*
 * Entity Framework Core context exposing stored Contact records for querying and saving.
 */
using Microsoft.EntityFrameworkCore;

namespace PhoneBook.Persistence
{
    public class PhoneBookContext:DbContext
    {
        /// <summary>
        /// Database provider and connection come from the injected options.
        /// </summary>
        public PhoneBookContext(DbContextOptions<PhoneBookContext> options) : base(options)
        {

        }

        public DbSet<Contact> Contacts { get; set; }
    }
}
