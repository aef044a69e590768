/*
 * Resolves a provider by name from the inherited Providers list, builds a fresh instance of the
 * matching provider's type, and otherwise falls back to MSSQL.
 */
using Kid.Providers;
using System;
using System.Linq;

namespace SQLServerProvider
{
    public class MSSQLFactory : ProviderFactory
    {
        public override DbProvider CreateProvider(string providerName)
        {
            if (!string.IsNullOrEmpty(providerName) && Providers.Any(p => p.Name == providerName))
            {
                // Only the first provider with that name is used, and its type needs a public
                // parameterless constructor for Activator to build it.
                return (DbProvider)Activator.CreateInstance(Providers.First(p => p.Name == providerName).GetType());
            }

            // Null, empty and unmatched names all end here.
            return new MSSQL();
        }
    }
}
