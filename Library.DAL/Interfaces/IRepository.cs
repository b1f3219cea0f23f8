using Library.DAL.Model;
using System.Linq;

namespace Library.DAL.Interfaces
{
    /// <summary>
    /// Data access to the catalogue's books and categories; changes reach the database on Save.
    /// </summary>
    public interface IRepository
    {
        void Save();

        IQueryable<Book> Books { get; }
        void Add(Book entity);
        void Delete(Book entity);

        IQueryable<Category> Categories { get; }
        void Add(Category entity);
        void Delete(Category entity);
    }
}
