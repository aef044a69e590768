using SQLServerProvider;
using Xunit;

public class FactoryTests
{
    class Other : MSSQL
    {
        public override string Name => "Other";
    }

    [Fact]
    public void CreatesByRegisteredName()
    {
        var factory = new MSSQLFactory();
        var registered = new Other();
        factory.Providers.Add(registered);
        Assert.IsType<MSSQL>(factory.CreateProvider(""));
        Assert.IsType<MSSQL>(factory.CreateProvider("Nope"));
        var created = factory.CreateProvider("Other");
        Assert.IsType<Other>(created);
        Assert.NotSame(registered, created);
    }
}
