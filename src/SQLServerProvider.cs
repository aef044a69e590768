/*
 * Describes a SQL Server provider whose ProviderKey stores a connection string and whose TypeClass
 * gives the open generic context type. That context, closed over an Entity type and given a
 * connection string, exposes the Entity Framework set for that type.
 */
using Kid.Providers;
using Kids.Entities;
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

namespace SQLServerProvider
{
    public class MSSQL : DbProvider
    {
        /// <summary>
        /// Backing store for ProviderKey; it stays null until a value is set.
        /// </summary>
        private string _connectionString;

        public override string Name
        {
            get
            {
                return "SQLServerProvider";
            }
        }

        public override string Provider
        {
            get
            {
                return string.Empty;
            }
        }

        public override string ProviderKey
        {
            set
            {
                _connectionString = value;
            }
            get
            {
                return _connectionString;
            }
        }

        public override Type TypeClass
        {
            get
            {
                // This is an open generic type, so it must be closed over an Entity type, for
                // example MSSQLContext<Book>, before an instance can be created.
                return typeof(MSSQLContext<>);
            }
        }
    }

    public class MSSQLContext<TEntity> : DbContext where TEntity : Entity
    {
        /// <summary>
        /// DbContext takes this string as either a connection string or a connection-string name.
        /// </summary>
        public MSSQLContext(string connectionString) : base(connectionString)
        {

        }

        public virtual IDbSet<TEntity> Entites
        {
            get
            {
                return Set<TEntity>();
            }
        }
    }
}
