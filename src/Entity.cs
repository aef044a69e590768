using System;

namespace Kids.Entities
{
    /// <summary>
    /// Base of stored entities; ID is the key, a new Guid string unless one is given.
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
