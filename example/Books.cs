/*
 * Saves each command-line argument as a book title, then prints the ID and name of every stored
 * book.
 */
#:project ../stubs/Stubs.csproj
#:property PublishAot=false
#:property Nullable=disable
using SQLServerProvider;
using Stubs;
using System.Data.Entity;

DbConfiguration.SetConfiguration(new SQLiteConfiguration());
var provider = new MSSQLFactory().CreateProvider(null);
provider.ProviderKey = "Data Source=books.db";
// TypeClass must be an open generic type, and MakeGenericType closes it over Book.
var type = provider.TypeClass.MakeGenericType(typeof(Book));
using var context = (MSSQLContext<Book>)Activator.CreateInstance(type, provider.ProviderKey);
foreach (string title in args)
{
    context.Entites.Add(new Book { BookName = title });
}
context.SaveChanges();
foreach (Book book in context.Entites)
{
    Console.WriteLine($"{book.ID} {book.BookName}");
}
