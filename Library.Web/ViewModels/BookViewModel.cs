/*
 * Serves book search and book details from sample books, comments and categories that the
 * constructor builds for each instance. GetBookPage filters Books by the bound search fields and
 * stores a PagedList in BookSearchResult. GetBookById finds the first book with a given id and
 * attaches a paged list of that book's comments to it. Books and BookComments are set only in the
 * constructor, so every query sees the same fixed data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Library.Web.Infrastructure;
using Library.Web.Models;
using System.Web.Mvc;

namespace Library.Web.ViewModels
{
    #region Constructor Methods
    /// <summary>
    ///  Create class BookViewModel
    /// </summary>
    /// <param name="BookCategories">Book Categories</param>
    /// <param name="Books">Array of Book entities</param>
    /// <param name="BookSearchResult">PagedList Result for book search</param>
    /// <param name="BookComments">Comments for displaying them on book details page </param>
    /// <param name="AuthorNames">Authors names for search</param>
    /// <param name="Title">Title for search</param>
    /// <param name="IsLoan">State for search</param>
    /// <param name="GetBookPage">Get Book list by pagination</param>
    /// <param name="GetBookById">Search book by ID method with comments</param>
    #endregion

    public class BookViewModel
    {
        #region Model properties
        /// <summary>
        /// Holds three items with only Desciption set; the public setter lets a posted model
        /// replace them.
        /// </summary>
        public CheckboxList BookCategories { get; set; }
        /// <summary>
        /// The array is replaced only in the constructor; GetBookPage only reads it, while
        /// GetBookById sets BookComments on the book it returns.
        /// </summary>
        public Book[] Books { get; private set; }
        /// <summary>
        /// All fifteen samples have BookId 1, so book 1 is the only id whose comment list has
        /// entries; any other id gets an empty source.
        /// </summary>
        public BookComment[] BookComments { get; private set; }
        /// <summary>
        /// Stays null until GetBookPage has run on this instance.
        /// </summary>
        public PagedList<Book> BookSearchResult { get; private set; }

        //search fields
        public string AuthorNames { get; set; }
        /// <summary>
        /// A null or empty value skips the filter; otherwise the match is an ordinal,
        /// case-sensitive substring test on Book.Title.
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// False means no loan filter at all, not "unloaned only".
        /// </summary>
        public Boolean IsLoan { get; set; }
        #endregion

        // gets a page of results
        public void GetBookPage(int page)
        {
            // Title and AuthorNames narrow by containment when given; IsLoan, when checked, keeps
            // the loaned books only. The page number goes to PagedList unchanged.
            var books = Books.AsQueryable();
            // Example: "Book" matches the fifteen id-2 samples, and "book" matches none. This
            // filter has no null guard, so each book needs a non-null Title whenever Title is
            // given.
            if (!String.IsNullOrEmpty(Title))
                books = books.Where(b => b.Title.Contains(Title));
            // The null check is needed because only books 1 and 999 have Authors. The whole author
            // string is searched, so "Mark Hammond" matches both of them and "Hammond, Damien"
            // matches neither.
            if (!String.IsNullOrEmpty(AuthorNames))
                books = books.Where(b => b.Authors != null && b.Authors.Contains(AuthorNames));
            // This reads Book.IsLoaned, not BookStatus.IsLoaned, so book 1 is left out even though
            // its status says loaned. With no other filters, eight samples pass: the four "Book 2"
            // and the four "Book 3" entries.
            if (IsLoan)
                books = books.Where(b => b.IsLoaned);
            // The filters go in as a composed query, not as a built list.
            BookSearchResult = new PagedList<Book>(books, page);
        }

        // gets the book by ID and the comments of that book
        public Book GetBookById(int bookId, int commentsPage)
        {
            // FirstOrDefault yields null for an unknown id, which is returned as it is. Many
            // samples share BookId 2, so an id of 2 returns only the first of them.
            Book book = Books.Where(b => b.BookId == bookId).FirstOrDefault();
            // The list is attached to the same Book object held in Books, so a later call on this
            // instance replaces it. Example: id 1 gets all 15 comments, while id 999 gets an empty
            // list. The Details POST passes CurrentPage + 1 as commentsPage.
            if (book != null)
                book.BookComments = new PagedList<BookComment>(BookComments.Where(b => b.BookId == bookId).AsQueryable(), commentsPage);
            return book;
        }

        /// <summary>
        /// Every instance rebuilds all its sample data, and each CreateDate and LoanDate is taken
        /// from the clock at construction.
        /// </summary>
        public BookViewModel()
        {
            // There are fifteen comments, all for BookId 1. Titles run 1–5, 11–15 and 21–25, and
            // the descriptions repeat 1–5.
            BookComments = new List<BookComment> { 
                new BookComment { BookId = 1, CreateDate = DateTime.Now, Title="Comment 1", Description = "Comment 1 description"},
                new BookComment { BookId = 1, CreateDate = DateTime.Now, Title="Comment 2", Description = "Comment 2 description"},
                new BookComment { BookId = 1, CreateDate = DateTime.Now, Title="Comment 3", Description = "Comment 3 description"},
                new BookComment { BookId = 1, CreateDate = DateTime.Now, Title="Comment 4", Description = "Comment 4 description"},
                new BookComment { BookId = 1, CreateDate = DateTime.Now, Title="Comment 5", Description = "Comment 5 description"},
                new BookComment { BookId = 1, CreateDate = DateTime.Now, Title="Comment 11", Description = "Comment 1 description"},
                new BookComment { BookId = 1, CreateDate = DateTime.Now, Title="Comment 12", Description = "Comment 2 description"},
                new BookComment { BookId = 1, CreateDate = DateTime.Now, Title="Comment 13", Description = "Comment 3 description"},
                new BookComment { BookId = 1, CreateDate = DateTime.Now, Title="Comment 14", Description = "Comment 4 description"},
                new BookComment { BookId = 1, CreateDate = DateTime.Now, Title="Comment 15", Description = "Comment 5 description"},
                new BookComment { BookId = 1, CreateDate = DateTime.Now, Title="Comment 21", Description = "Comment 1 description"},
                new BookComment { BookId = 1, CreateDate = DateTime.Now, Title="Comment 22", Description = "Comment 2 description"},
                new BookComment { BookId = 1, CreateDate = DateTime.Now, Title="Comment 23", Description = "Comment 3 description"},
                new BookComment { BookId = 1, CreateDate = DateTime.Now, Title="Comment 24", Description = "Comment 4 description"},
                new BookComment { BookId = 1, CreateDate = DateTime.Now, Title="Comment 25", Description = "Comment 5 description"}
            }.ToArray();

            // The collection initializer uses CheckboxList's Add, so the list starts with three
            // unchecked entries in this order.
            BookCategories = new CheckboxList
            {
                new CheckboxListItem { Desciption="Leading"},
                new CheckboxListItem { Desciption="IT"},
                new CheckboxListItem { Desciption="Business"}
            };

            // There are seventeen books: ids 1 and 999, then fifteen that share id 2, with titles
            // cycling Book 2, 3, 4, 1. Only the first two have Authors and an ImageUrl, and only
            // book 1 has a BookStatus.
            Books = new List<Book> { 
                new Book{BookId = 1, Title = "Programming in the .NET Environment", IsLoaned= false, Authors ="Damien Watkins, Mark Hammond, Brad Abrams", ImageUrl="http://bks2.books.google.com/books?id=sWhAOMIf4MUC&printsec=frontcover&img=1&zoom=1&edge=curl", 
                    BookStatus = new BookStatus { IsLoaned = true,
                    LoanDate = DateTime.Now.AddDays(-10), LoanedBy = "Sam Reader" } },
                new Book{BookId = 999, Title = "AAAAAAamming in the .NET Environment", IsLoaned= false, Authors ="Damien Watkins, Mark Hammond, Brad Abrams", ImageUrl="http://bks2.books.google.com/books?id=sWhAOMIf4MUC&printsec=frontcover&img=1&zoom=1&edge=curl"},
                new Book{BookId = 2, Title = "Book 2", IsLoaned= true},
                new Book{BookId = 2, Title = "Book 3", IsLoaned= true},
                new Book{BookId = 2, Title = "Book 4", IsLoaned= false},
                new Book{BookId = 2, Title = "Book 1", IsLoaned= false},
                new Book{BookId = 2, Title = "Book 2", IsLoaned= true},
                new Book{BookId = 2, Title = "Book 3", IsLoaned= true},
                new Book{BookId = 2, Title = "Book 4", IsLoaned= false},
                new Book{BookId = 2, Title = "Book 1", IsLoaned= false},
                new Book{BookId = 2, Title = "Book 2", IsLoaned= true},
                new Book{BookId = 2, Title = "Book 3", IsLoaned= true},
                new Book{BookId = 2, Title = "Book 4", IsLoaned= false},
                new Book{BookId = 2, Title = "Book 1", IsLoaned= false},
                new Book{BookId = 2, Title = "Book 2", IsLoaned= true},
                new Book{BookId = 2, Title = "Book 3", IsLoaned= true},
                new Book{BookId = 2, Title = "Book 4", IsLoaned= false}
            }.ToArray();
        }
    }
    
}
