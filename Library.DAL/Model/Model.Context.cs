/*
 * LibraryEntities is the ObjectContext through which the data layer reaches the database. Its
 * three constructors differ only in how the connection is supplied. Each constructor names the
 * entity container LibraryEntities and turns lazy loading on. Ten ObjectSet properties are created
 * on first access and cached in private fields, so repeated reads on one context return the same
 * set instance. The AddTo methods pass an entity to AddObject by entity set name, and that name
 * must match the one passed to CreateObjectSet and the model's container.
 */
namespace Library.DAL.Model
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    
    public partial class LibraryEntities : ObjectContext
    {
        /// <summary>
        /// The name= form reads the connection string from the LibraryEntities entry in application
        /// configuration, instead of parsing the argument as a connection string.
        /// </summary>
        public LibraryEntities()
            : base("name=LibraryEntities", "LibraryEntities")
        {
            // With lazy loading on, reading a navigation property such as Book.Comments on an
            // attached entity loads it from the database on first access.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Takes a full entity connection string. The second argument still fixes the default
        /// container name.
        /// </summary>
        public LibraryEntities(string connectionString)
            : base(connectionString, "LibraryEntities")
        {
            // Each constructor must repeat this setting, because none of them chains to another.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Uses an already built EntityConnection instead of a connection string.
        /// </summary>
        public LibraryEntities(EntityConnection connection)
            : base(connection, "LibraryEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        private ObjectSet<Author> _Authors;

        public ObjectSet<Author> Authors
        {
            get
            {
                // Each set is built only once per context. Later reads reuse the cached instance,
                // so all callers of one context share one Authors set, and the same pattern
                // applies to every set below.
                if ((_Authors == null))
                {
                    // The string must equal the entity set name in the model's container. A
                    // mismatch surfaces here on first access.
                    _Authors = CreateObjectSet<Author>("Authors");
                }
                return _Authors;
            }
        }

        private ObjectSet<Book> _Books;

        public ObjectSet<Book> Books
        {
            get
            {
                if ((_Books == null))
                {
                    _Books = CreateObjectSet<Book>("Books");
                }
                return _Books;
            }
        }

        private ObjectSet<BookAuthor> _BookAuthors;

        public ObjectSet<BookAuthor> BookAuthors
        {
            get
            {
                if ((_BookAuthors == null))
                {
                    _BookAuthors = CreateObjectSet<BookAuthor>("BookAuthors");
                }
                return _BookAuthors;
            }
        }

        private ObjectSet<BookCategory> _BookCategories;

        public ObjectSet<BookCategory> BookCategories
        {
            get
            {
                if ((_BookCategories == null))
                {
                    _BookCategories = CreateObjectSet<BookCategory>("BookCategories");
                }
                return _BookCategories;
            }
        }

        private ObjectSet<BookStatus> _BookStatuses;

        public ObjectSet<BookStatus> BookStatuses
        {
            get
            {
                if ((_BookStatuses == null))
                {
                    _BookStatuses = CreateObjectSet<BookStatus>("BookStatuses");
                }
                return _BookStatuses;
            }
        }

        private ObjectSet<Category> _Categories;

        public ObjectSet<Category> Categories
        {
            get
            {
                if ((_Categories == null))
                {
                    _Categories = CreateObjectSet<Category>("Categories");
                }
                return _Categories;
            }
        }

        private ObjectSet<Comment> _Comments;

        public ObjectSet<Comment> Comments
        {
            get
            {
                if ((_Comments == null))
                {
                    _Comments = CreateObjectSet<Comment>("Comments");
                }
                return _Comments;
            }
        }

        private ObjectSet<ReadingPlan> _ReadingPlans;

        public ObjectSet<ReadingPlan> ReadingPlans
        {
            get
            {
                if ((_ReadingPlans == null))
                {
                    _ReadingPlans = CreateObjectSet<ReadingPlan>("ReadingPlans");
                }
                return _ReadingPlans;
            }
        }

        private ObjectSet<ReadingPlanItem> _ReadingPlanItems;

        public ObjectSet<ReadingPlanItem> ReadingPlanItems
        {
            get
            {
                if ((_ReadingPlanItems == null))
                {
                    _ReadingPlanItems = CreateObjectSet<ReadingPlanItem>("ReadingPlanItems");
                }
                return _ReadingPlanItems;
            }
        }

        private ObjectSet<User> _Users;

        public ObjectSet<User> Users
        {
            get
            {
                if ((_Users == null))
                {
                    _Users = CreateObjectSet<User>("Users");
                }
                return _Users;
            }
        }

        public void AddToAuthors(Author author)
        {
            // Puts the author into the Added state in this context. Nothing reaches the database
            // until SaveChanges runs.
            base.AddObject("Authors", author);
        }
        
        public void AddToBooks(Book book)
        {
            // The Books set name here must stay identical to the one used by the Books property.
            base.AddObject("Books", book);
        }

        public void AddToBookAuthors(BookAuthor bookAuthor)
        {
            // Each AddTo method only tracks the entity. Related links are not validated until
            // save.
            base.AddObject("BookAuthors", bookAuthor);
        }

        public void AddToBookCategories(BookCategory bookCategory)
        {
            base.AddObject("BookCategories", bookCategory);
        }

        public void AddToBookStatuses(BookStatus bookStatus)
        {
            base.AddObject("BookStatuses", bookStatus);
        }

        public void AddToCategories(Category category)
        {
            base.AddObject("Categories", category);
        }

        public void AddToComments(Comment comment)
        {
            base.AddObject("Comments", comment);
        }

        public void AddToReadingPlans(ReadingPlan readingPlan)
        {
            base.AddObject("ReadingPlans", readingPlan);
        }

        public void AddToReadingPlanItems(ReadingPlanItem readingPlanItem)
        {
            base.AddObject("ReadingPlanItems", readingPlanItem);
        }

        public void AddToUsers(User user)
        {
            base.AddObject("Users", user);
        }
    }
}
