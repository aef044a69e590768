/*
 * Tests check that the factory picks providers by registered name, and that saved books land in
 * the t_Books table of a SQLite file.
 */
using SQLServerProvider;
using Stubs;
using System;
using System.Data.Entity;
using System.Data.SQLite;
using System.IO;
using Xunit;

public class Tests
{
    class Other : MSSQL { public override string Name => "Other"; }

    [Fact]
    public void CreatesByRegisteredName()
    {
        var factory = new MSSQLFactory();
        var registered = new Other();
        factory.Providers.Add(registered);
        // Empty and unknown names both fall back to an instance of exactly MSSQL.
        Assert.IsType<MSSQL>(factory.CreateProvider(""));
        Assert.IsType<MSSQL>(factory.CreateProvider("Nope"));
        // A registered name yields a new Other instance rather than the registered object itself.
        Assert.NotSame(registered, Assert.IsType<Other>(factory.CreateProvider("Other")));
    }

    [Fact]
    public void StoresBooksInTBooks()
    {
        DbConfiguration.SetConfiguration(new SQLiteConfiguration());
        var provider = new MSSQLFactory().CreateProvider(null);
        // A fresh temporary file keeps each run's rows separate.
        provider.ProviderKey = "Data Source=" + Path.GetTempFileName();
        var type = provider.TypeClass.MakeGenericType(typeof(Book));
        using (var context = (MSSQLContext<Book>)Activator.CreateInstance(type, provider.ProviderKey))
        {
            context.Entites.Add(new Book("b1") { BookName = "Ronja" });
            context.Entites.Add(new Book { BookName = "Mio" });
            context.SaveChanges();
        }
        var connection = new SQLiteConnection(provider.ProviderKey).OpenAndReturn();
        // Descending order puts Ronja before Mio, so the second row is Mio, whose generated ID is
        // not checked.
        var reader = new SQLiteCommand("SELECT ID, BookName FROM t_Books ORDER BY BookName DESC", connection).ExecuteReader();
        reader.Read();
        Assert.Equal("b1 Ronja", reader[0] + " " + reader[1]);
        reader.Read();
        Assert.Equal("Mio", reader[1]);
    }
}
