/*
 * Tests the web layer. PagedList is checked on its own with twelve integers. The Books controller
 * is checked against a list of seventeen books, including paging, search, details with a page of
 * comments and the post path. The last test binds IRepository the way application start does,
 * creates a fresh database and saves a book through AddBookViewModel.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Library.DAL.Interfaces;
using Library.Web;
using Library.Web.Areas.Admin.Controllers;
using Library.Web.Areas.Admin.ViewModels;
using Library.Web.Controllers;
using Library.Web.Infrastructure;
using Library.Web.Models;
using Library.Web.ViewModels;
using StructureMap;
using Xunit;

namespace BackEnd.Tests
{
    public class LibraryWebTests
    {
        [Fact]
        public void PagedListPagesFiveAtATime()
        {
            var items = Enumerable.Range(1, 12).AsQueryable();

            // Pages hold five items, and page 1 is items 1 to 5.
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, new PagedList<int>(items, 1).Result);
            // A page number below 1 falls back to the first page.
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, new PagedList<int>(items, -3).Result);
            var last = new PagedList<int>(items, 3);
            Assert.Equal(new[] { 11, 12 }, last.Result);
            // Asking for page 3 gives CurrentPage 2 and items 11 and 12, so CurrentPage counts
            // from zero.
            Assert.Equal(2, last.CurrentPage);
            Assert.Equal(3, last.TotalPages);
            Assert.Equal(12, last.TotalCount);
            // A page past the last one gives an empty result rather than an error.
            Assert.Empty(new PagedList<int>(items, 4).Result);
            // An empty source has zero pages.
            Assert.Equal(0, new PagedList<int>(Enumerable.Empty<int>().AsQueryable(), 1).TotalPages);
            Assert.Throws<ArgumentNullException>(() => new PagedList<int>(null, 1));
        }

        [Fact]
        public void IndexShowsTheRequestedPageOfBooks()
        {
            // With seventeen books, page 4 holds only the last two.
            var model = (BookViewModel)((ViewResult)new BooksController().Index(4)).Model;

            Assert.Equal(17, model.BookSearchResult.TotalCount);
            Assert.Equal(new[] { "Book 3", "Book 4" }, model.BookSearchResult.Result.Select(b => b.Title));
            Assert.Equal("Programming in the .NET Environment",
                ((BookViewModel)((ViewResult)new BooksController().Index(null)).Model).BookSearchResult.Result.First().Title);
        }

        [Fact]
        public void SearchNarrowsByTitleAuthorAndLoanState()
        {
            var byTitle = new BookViewModel { Title = "Book 3" };
            var byAuthor = new BookViewModel { AuthorNames = "Brad Abrams" };
            var loaned = new BookViewModel { IsLoan = true };

            Assert.All(Search(byTitle).Result, b => Assert.Equal("Book 3", b.Title));
            Assert.Equal(4, Search(byTitle).TotalCount);
            // Two books match this author, with ids 1 and 999.
            Assert.Equal(new[] { 1, 999 }, Search(byAuthor).Result.Select(b => b.BookId));
            Assert.Equal(8, Search(loaned).TotalCount);
            Assert.All(Search(loaned).Result, b => Assert.True(b.IsLoaned));
        }

        private static PagedList<Book> Search(BookViewModel search)
        {
            // Posting the search model with no page number runs the search and returns the first
            // page of matches.
            return ((BookViewModel)((ViewResult)new BooksController().Index(null, search)).Model).BookSearchResult;
        }

        [Fact]
        public void DetailsShowsTheBookAndAPageOfItsComments()
        {
            var book = (Book)((ViewResult)new BooksController().Details(1, 2)).Model;

            Assert.Equal("Programming in the .NET Environment", book.Title);
            Assert.Equal("Sam Reader", book.BookStatus.LoanedBy);
            // Book 1's comments are paged, and this one has three pages.
            Assert.Equal(3, book.BookComments.TotalPages);
            Assert.Equal("Comment 11", book.BookComments.Result.First().Title);
            // An unknown book id gives HttpNotFoundResult rather than an empty view.
            Assert.IsType<HttpNotFoundResult>(new BooksController().Details(5, null));
        }

        [Fact]
        public void DetailsPostRedirectsWhenValidAndShowsTheCommentPageAgainWhenNot()
        {
            var posted = new Book { BookId = 1, BookComments = new PagedList<BookComment> { CurrentPage = 2 } };

            // A valid post redirects to Details for the same book.
            var redirect = (RedirectToRouteResult)new BooksController().Details(posted);
            Assert.Equal("Details", redirect.RouteValues["action"]);
            Assert.Equal(1, redirect.RouteValues["id"]);

            var controller = new BooksController();
            controller.ModelState.AddModelError("Title", "invalid");
            var shown = (Book)((ViewResult)controller.Details(posted)).Model;
            // An invalid post shows the book again, on the comment page that was posted.
            Assert.Equal(2, shown.BookComments.CurrentPage);
            Assert.Equal("Comment 21", shown.BookComments.Result.First().Title);
            // An unknown book is still not found when the model state has an error.
            Assert.IsType<HttpNotFoundResult>(controller.Details(new Book { BookId = 5 }));
        }

        [Fact]
        public void ContactShowsItsPage()
        {
            Assert.IsType<ViewResult>(new ContactController().Index());
        }

        [Fact]
        public void SaveBookStoresTheBookThroughTheRegisteredRepository()
        {
            // A fresh database and the StructureMap binding must both be in place before the view
            // model asks ObjectFactory for a repository.
            LibraryDatabase.Create();
            MvcApplication.RegisterDependencies();

            // Index with a Book that has no title returns a view rather than a redirect.
            Assert.IsType<ViewResult>(new AddBookController().Index(new AddBookViewModel { Book = new Book() }));
            new AddBookViewModel { Book = new Book { Title = "Refactoring" } }.SaveBook();

            var stored = ObjectFactory.GetInstance<IRepository>().Books.Single();
            Assert.Equal("Refactoring", stored.Title);
            // SaveBook stores an empty cover URL and the time of saving, which the test accepts if
            // it is within the last minute.
            Assert.Equal("", stored.CoverUrl);
            Assert.True(DateTime.Now - stored.AddDate < TimeSpan.FromMinutes(1));
        }
    }
}
