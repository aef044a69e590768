using System;
using System.Collections.Generic;

namespace Kid.Providers
{
    /// <summary>
    /// A named data provider: its key and the context type it builds.
    /// </summary>
    public abstract class DbProvider
    {
        public abstract string Name { get; }

        public abstract string Provider { get; }

        public abstract string ProviderKey { get; set; }

        public abstract Type TypeClass { get; }
    }

    /// <summary>
    /// Creates providers by name from the registered Providers.
    /// </summary>
    public abstract class ProviderFactory
    {
        public List<DbProvider> Providers { get; } = new List<DbProvider>();

        public abstract DbProvider CreateProvider(string providerName);
    }
}
