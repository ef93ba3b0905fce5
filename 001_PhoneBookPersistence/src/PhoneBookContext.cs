using Microsoft.EntityFrameworkCore;

namespace PhoneBook.Persistence
{
    /// <summary>
    /// Exposes no DbSet properties, so entity types must come from elsewhere.
    /// </summary>
    public class PhoneBookContext:DbContext
    {
        /// <summary>
        /// Generic options type lets dependency injection resolve this context's configuration.
        /// </summary>
        public PhoneBookContext(DbContextOptions<PhoneBookContext> options) : base(options)
        {

        }
    }
}
