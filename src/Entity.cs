using System;

namespace Kids.Entities
{
    /// <summary>
    /// Base of stored entities, keyed by ID.
    /// </summary>
    public class Entity
    {
        public Entity() : this(Guid.NewGuid().ToString()) { }

        public Entity(string eID)
        {
            ID = eID;
        }

        public string ID
        {
            get; set;
        }
    }
}
