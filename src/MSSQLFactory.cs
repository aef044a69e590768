using Kid.Providers;
using System;
using System.Linq;

namespace SQLServerProvider
{
    public class MSSQLFactory : ProviderFactory
    {
        public override DbProvider CreateProvider(string entityType)
        {
            // Null or empty names, and names no registered provider matches, fall through to the
            // SQL Server default.
            if (!string.IsNullOrEmpty(entityType) && Providers.Any(p => p.Name == entityType))
            {
                return (DbProvider)Activator.CreateInstance(Providers.First(p => p.Name == entityType).GetType());
            }

            return new MSSQL();
        }
    }
}
