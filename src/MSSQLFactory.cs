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
                // The matched name is also passed to Type.GetType, which returns null if it cannot
                // resolve it.
                return (DbProvider)Activator.CreateInstance(Type.GetType(entityType));
            }

            return new MSSQL();
        }
    }
}
