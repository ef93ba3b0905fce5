/*
 * Stores one contact per command-line argument in a SQLite file, then prints id and first name for
 * each listed contact.
 */
#:package Microsoft.EntityFrameworkCore.Sqlite@10.0.15
#:project Phonebook.Application
#:property PublishAot=false
using Microsoft.EntityFrameworkCore;
using Phonebook.Application.Contacts.Queries.GetContactList;
using PhoneBook.Persistence;
using System;

var options = new DbContextOptionsBuilder<PhoneBookContext>().UseSqlite("Data Source=phonebook.db").Options;
using var context = new PhoneBookContext(options);
// Creates the schema only when missing, so contacts from earlier runs stay and print again.
context.Database.EnsureCreated();
foreach (var name in args)
{
    context.Contacts.Add(new Contact { FirstName = name });
}
context.SaveChanges();

IGetContactListQuery query = new GetContactListQuery(context);
foreach (var contact in await query.Execute())
{
    Console.WriteLine($"{contact.ContactId} {contact.FirstName}");
}
