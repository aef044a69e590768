using System;
using System.Collections.Generic;

namespace Kid.Providers
{
    /// <summary>
    /// A data provider: its name, its key (the connection string) and the context type it builds.
    /// </summary>
    public abstract class DbProvider
    {
        public abstract string Name
        {
            get;
        }

        public abstract string Provider
        {
            get;
        }

        public abstract string ProviderKey
        {
            get; set;
        }

        public abstract Type TypeClass
        {
            get;
        }
    }

    /// <summary>
    /// Creates a provider by name from the providers that the caller registers.
    /// </summary>
    public abstract class ProviderFactory
    {
        public List<DbProvider> Providers
        {
            get;
        } = new List<DbProvider>();

        public abstract DbProvider CreateProvider(string entityType);
    }
}
