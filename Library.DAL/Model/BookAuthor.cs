/*
 * BookAuthor is a link entity that joins one Book to one Author. It carries its own Id key plus
 * BookId and AuthorId scalars. It exposes both ends as navigation references, resolved through the
 * RelationshipManager under FK_BookAuthor_Book and FK_BookAuthor_Author. Each end has a value
 * accessor, whose setter writes straight into the reference and can clear it with null. Each end
 * also has a Reference accessor, which ignores null. CreateBookAuthor sets only the three
 * integers, so the navigation ends stay empty until they are assigned or loaded.
 */
namespace Library.DAL.Model
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="BookAuthor")]
    public class BookAuthor : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The key setter skips notification when the new id equals the stored one.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int BookId
        {
            get
            {
                return _BookId;
            }
            set
            {
                // BookId is a plain scalar with its own notifications. No code in this class keeps
                // it in step with the Book reference below.
                ReportPropertyChanging("BookId");
                _BookId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BookId");
            }
        }
        private int _BookId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int AuthorId
        {
            get
            {
                return _AuthorId;
            }
            set
            {
                // AuthorId likewise reports a change on every assignment, even an unchanged one.
                ReportPropertyChanging("AuthorId");
                _AuthorId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AuthorId");
            }
        }
        private int _AuthorId;
    
        /// <summary>
        /// With only integer parameters, this factory cannot fail on null. A link built with bookId
        /// 5 and authorId 7 still has null Book and Author until they are set or loaded.
        /// </summary>
        public static BookAuthor CreateBookAuthor(int id, int bookId, int authorId)
        {
            BookAuthor bookAuthor = new BookAuthor();
            bookAuthor.Id = id;
            bookAuthor.BookId = bookId;
            bookAuthor.AuthorId = authorId;
            return bookAuthor;
        }
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "FK_BookAuthor_Author", "Author")]
        public Author Author
        {
            get
            {
                // Returns null when no Author is related or the Author is not yet loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Author>("Model.FK_BookAuthor_Author", "Author").Value;
            }
            // Assigning null through Value detaches the author from this link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Author>("Model.FK_BookAuthor_Author", "Author").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Author> AuthorReference
        {
            get
            {
                // The raw EntityReference lets callers check or trigger loading of the author
                // explicitly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Author>("Model.FK_BookAuthor_Author", "Author");
            }
            set
            {
                // A null EntityReference is ignored, so the existing reference stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Author>("Model.FK_BookAuthor_Author", "Author", value);
                }
            }
        }
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "FK_BookAuthor_Book", "Book")]
        public Book Book
        {
            get
            {
                // Book end of the link, resolved under FK_BookAuthor_Book with role Book. It is
                // null until related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("Model.FK_BookAuthor_Book", "Book").Value;
            }
            // Writes Value directly, so null clears the book end.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("Model.FK_BookAuthor_Book", "Book").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Book> BookReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("Model.FK_BookAuthor_Book", "Book");
            }
            set
            {
                // A null EntityReference is ignored here too.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Book>("Model.FK_BookAuthor_Book", "Book", value);
                }
            }
        }
    }
}
