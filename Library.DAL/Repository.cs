/*
 * Repository wraps a single LibraryEntities context. It exposes books and categories as queryable
 * sets, queues additions and deletions against that one context, and commits them together when
 * Save calls SaveChanges.
 */
using Library.DAL.Interfaces;
using Library.DAL.Model;
using System.Linq;

namespace Library.DAL
{
    public class Repository : IRepository
    {
        /// <summary>
        /// One context per repository: every query, add and delete made through this instance
        /// shares its change tracker.
        /// </summary>
        private LibraryEntities _ctx = null;

        public Repository()
        {
            _ctx = new LibraryEntities();
        }

        public void Save()
        {
            // Writes every pending add, delete and property change tracked by the shared context
            // in one call.
            _ctx.SaveChanges();
        }

        public IQueryable<Book> Books
        {
            get {
                // Returns the live ObjectSet, so queries built on it run against the database when
                // enumerated.
                return _ctx.Books;
            }
        }

        
        public void Add(Book entity)
        {
            // Null is rejected up front with an ArgumentNullException that carries no parameter
            // name.
            if (entity == null)
            {
                throw new System.ArgumentNullException();
            }
            else
            {
                _ctx.Books.AddObject(entity);
            }
        }

        public void Delete(Book entity)
        {
            // Only marks the entity for deletion, and the row is removed on Save. The entity must
            // be tracked by this repository's context.
            _ctx.DeleteObject(entity);
        }

        public IQueryable<Category> Categories
        {
            get { return _ctx.Categories; }
        }

        public void Add(Category entity)
        {
            if (entity == null)
            {
                throw new System.ArgumentNullException();
            }
            else
            {
                _ctx.Categories.AddObject(entity);
            }
        }

        public void Delete(Category entity)
        {
            _ctx.DeleteObject(entity);
        }
    }
}
