/*
 * Reads every contact through the PhoneBookContext and returns each one as a ContactListModel with
 * its id, name parts, company and contact type.
 */
using Microsoft.EntityFrameworkCore;
using PhoneBook.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Phonebook.Application.Contacts.Queries.GetContactList
{
    public class GetContactListQuery : IGetContactListQuery
    {
        public  readonly PhoneBookContext _context;
        public GetContactListQuery(PhoneBookContext context)
        {
            _context = context;
        }


        public async Task<IEnumerable<ContactListModel>> Execute()
        {
        // Awaiting ToListAsync loads the whole Contacts set with no filter, so the projection
        // below runs in memory.
        var queryresult = await _context.Contacts.ToListAsync();

        // Select is lazy: the models are rebuilt from the loaded list on each enumeration, without
        // querying again.
        return queryresult.Select(r =>new ContactListModel()
        {
               ContactId = r.ContactId,
               FirstName = r.FirstName,
               MiddleName = r.MiddleName,
               LastName = r.LastName,
               CompanyName = r.CompanyName,
               ContactTypeID = r.ContactTypeId

        });
        }

    }
}
