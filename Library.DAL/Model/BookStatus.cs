/*
 * BookStatus records the loan state of a book. It is keyed by BookId rather than a separate Id,
 * which matches the single BookStatu reference that Book exposes. It holds the loaned flag, loan
 * date and user id as non-nullable scalars. It links to Book and User through FK_BookStatus_Book
 * and FK_BookStatus_User, via the RelationshipManager. CreateBookStatus assigns all four scalars
 * through the notifying setters.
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
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="BookStatus")]
    public class BookStatus : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int BookId
        {
            get
            {
                return _BookId;
            }
            set
            {
                // BookId is the key, so it gets the guard that skips notification when the value
                // is unchanged.
                if (_BookId != value)
                {
                    ReportPropertyChanging("BookId");
                    _BookId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BookId");
                }
            }
        }
        private int _BookId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool IsLoaned
        {
            get
            {
                return _IsLoaned;
            }
            set
            {
                // Because LoanDate and UserId are non-nullable, a status with IsLoaned false still
                // carries some date and some user id. No setter here clears or checks them when
                // the flag changes.
                ReportPropertyChanging("IsLoaned");
                _IsLoaned = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsLoaned");
            }
        }
        private bool _IsLoaned;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime LoanDate
        {
            get
            {
                return _LoanDate;
            }
            set
            {
                // The date is stored as given, with no check against IsLoaned or the current time.
                ReportPropertyChanging("LoanDate");
                _LoanDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LoanDate");
            }
        }
        private global::System.DateTime _LoanDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // UserId is a scalar copy of the user key. No code in this class keeps it
                // consistent with the User reference below.
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
            }
        }
        private int _UserId;
    
        /// <summary>
        /// All parameters are value types, so this factory has no null failure. Every field is set
        /// through its setter, including loanDate and userId when isLoaned is false.
        /// </summary>
        public static BookStatus CreateBookStatus(int bookId, bool isLoaned, global::System.DateTime loanDate, int userId)
        {
            BookStatus bookStatus = new BookStatus();
            bookStatus.BookId = bookId;
            bookStatus.IsLoaned = isLoaned;
            bookStatus.LoanDate = loanDate;
            bookStatus.UserId = userId;
            return bookStatus;
        }
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "FK_BookStatus_Book", "Book")]
        public Book Book
        {
            get
            {
                // Returns the Book that owns this status, or null when it is not related or not
                // loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("Model.FK_BookStatus_Book", "Book").Value;
            }
            // Writing Value directly means null detaches the book.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("Model.FK_BookStatus_Book", "Book").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Book> BookReference
        {
            get
            {
                // The raw reference to the book end, hidden from designers.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("Model.FK_BookStatus_Book", "Book");
            }
            set
            {
                // A null EntityReference is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Book>("Model.FK_BookStatus_Book", "Book", value);
                }
            }
        }
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "FK_BookStatus_User", "User")]
        public User User
        {
            get
            {
                // Returns the related User through FK_BookStatus_User, or null when there is none
                // or it is not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("Model.FK_BookStatus_User", "User").Value;
            }
            // Assigning null clears the user end. UserReference's setter below ignores null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("Model.FK_BookStatus_User", "User").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<User> UserReference
        {
            get
            {
                // Exposes the EntityReference for the user end, for explicit loading or
                // inspection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("Model.FK_BookStatus_User", "User");
            }
            set
            {
                // Null is ignored rather than replacing the reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("Model.FK_BookStatus_User", "User", value);
                }
            }
        }
    }
}
