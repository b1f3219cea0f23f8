/*
 * Tests the data layer against a freshly created database; xUnit builds a new instance for each
 * test, so LibraryDatabase.Create runs before every one. The repository tests write through one
 * Repository and read back through new ones, so they check stored values rather than in-memory
 * ones. The last test saves a whole object graph through LibraryEntities and reloads it in a
 * second context.
 */
using System;
using System.Linq;
using Library.DAL;
using Library.DAL.Model;
using Xunit;

namespace BackEnd.Tests
{
    public class LibraryDalTests
    {
        public LibraryDalTests()
        {
            LibraryDatabase.Create();
        }

        [Fact]
        public void RepositoryAddsQueriesAndDeletesBooksAndCategories()
        {
            var repository = new Repository();
            // The key is passed as 0; the store assigns the real one.
            repository.Add(Book.CreateBook(0, "Dune", new DateTime(2011, 3, 4), 1965, ""));
            repository.Add(new Category { Name = "Fiction" });
            repository.Save();

            // A new Repository sees only what the Save above committed.
            var reader = new Repository();
            var book = reader.Books.Single();
            Assert.True(book.Id > 0);
            Assert.Equal("Dune", book.Title);
            Assert.Equal(new DateTime(2011, 3, 4), book.AddDate);
            Assert.Equal("Fiction", reader.Categories.Single().Name);

            // The entities are deleted through the repository that loaded them, and removal takes
            // effect only with Save.
            reader.Delete(book);
            reader.Delete(reader.Categories.Single());
            reader.Save();
            Assert.Empty(new Repository().Books);
            Assert.Empty(new Repository().Categories);
        }

        [Fact]
        public void RepositoryRejectsNull()
        {
            var repository = new Repository();
            // The cast picks the Add overload for each entity type, and both reject null.
            Assert.Throws<ArgumentNullException>(() => repository.Add((Book)null));
            Assert.Throws<ArgumentNullException>(() => repository.Add((Category)null));
        }

        [Fact]
        public void BookLoadsItsAuthorsThroughNavigation()
        {
            using (var context = new LibraryEntities())
            {
                var book = Book.CreateBook(0, "SICP", DateTime.Now, 1985, "");
                // The author, its link row, the status and the user join the graph through
                // navigation properties only, and AddToBooks saves them all.
                book.BookAuthors.Add(new BookAuthor { Author = Author.CreateAuthor(0, "Harold", "Abelson") });
                book.BookStatu = BookStatus.CreateBookStatus(0, true, DateTime.Now, 0);
                book.BookStatu.User = User.CreateUser(0, "reader", "Sam", "Reader");
                context.AddToBooks(book);
                context.SaveChanges();
            }
            // A second context forces a read from the store instead of the first context's
            // objects.
            using (var context = new LibraryEntities())
            {
                var book = context.Books.Single();
                Assert.Equal("Abelson", book.BookAuthors.Single().Author.LastName);
                Assert.Equal("reader", book.BookStatu.User.Username);
                // The status's BookId was never set by hand; it matches the book's generated key
                // after saving.
                Assert.Equal(book.Id, context.BookStatuses.Single().BookId);
            }
        }
    }
}
