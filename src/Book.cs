/*
 * Maps a book entity with a settable name to the t_Books table, forwarding both constructors to
 * Entity.
 */
using Kids.Entities;
using System.ComponentModel.DataAnnotations.Schema;

namespace SQLServerProvider
{
    [Table("t_Books")]
    public class Book : Entity
    {
        public Book() : base() { }

        public Book(string eID) : base(eID) { }

        public string BookName
        {
            get; set;
        }
    }
}
