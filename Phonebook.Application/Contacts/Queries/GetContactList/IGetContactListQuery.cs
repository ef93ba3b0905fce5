/*
 * Declares an asynchronous operation that returns the contact list as ContactListModel items.
 */
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;

namespace Phonebook.Application.Contacts.Queries.GetContactList
{
    public interface IGetContactListQuery
    {
        Task<IEnumerable<ContactListModel>> Execute();
    }
}
