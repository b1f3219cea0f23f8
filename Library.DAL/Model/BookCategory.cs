/*
 * BookCategory is a link entity that joins one Book to one Category. It has its own Id key and
 * carries BookId and CategoryId as notifying scalars. Both ends are navigation references that the
 * RelationshipManager resolves under FK_BookCategory_Book and FK_BookCategory_Category. Each end
 * has a value accessor, whose setter assigns the reference's Value and so accepts null to clear
 * it. Each end also has a Reference accessor, whose setter ignores null. CreateBookCategory fills
 * only the three integer scalars.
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
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="BookCategory")]
    public class BookCategory : EntityObject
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
                // Only a real change of key is reported to the tracker; reassigning the same id is
                // a no-op.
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
                // Every assignment is reported, even one that repeats the current BookId. This
                // scalar is not linked in code to the Book reference.
                ReportPropertyChanging("BookId");
                _BookId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BookId");
            }
        }
        private int _BookId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int CategoryId
        {
            get
            {
                return _CategoryId;
            }
            set
            {
                // CategoryId behaves like BookId: the change is always reported and the value is
                // stored as given.
                ReportPropertyChanging("CategoryId");
                _CategoryId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CategoryId");
            }
        }
        private int _CategoryId;
    
        /// <summary>
        /// The factory takes only integers, so it has no null failure. For example,
        /// CreateBookCategory(1, 5, 3) yields a link whose Book and Category are still null until
        /// assigned or loaded.
        /// </summary>
        public static BookCategory CreateBookCategory(int id, int bookId, int categoryId)
        {
            BookCategory bookCategory = new BookCategory();
            bookCategory.Id = id;
            bookCategory.BookId = bookId;
            bookCategory.CategoryId = categoryId;
            return bookCategory;
        }
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "FK_BookCategory_Book", "Book")]
        public Book Book
        {
            get
            {
                // Returns the related Book, or null when none is related or it is not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("Model.FK_BookCategory_Book", "Book").Value;
            }
            // Setting Value to null removes the book end of this link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("Model.FK_BookCategory_Book", "Book").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Book> BookReference
        {
            get
            {
                // The raw reference, for explicit loading or inspection of the book end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("Model.FK_BookCategory_Book", "Book");
            }
            set
            {
                // A null EntityReference assignment is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Book>("Model.FK_BookCategory_Book", "Book", value);
                }
            }
        }
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "FK_BookCategory_Category", "Category")]
        public Category Category
        {
            get
            {
                // Returns the related Category through FK_BookCategory_Category, or null when
                // absent or not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("Model.FK_BookCategory_Category", "Category").Value;
            }
            // Assigning null clears the category end. The CategoryReference setter below ignores
            // null instead.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("Model.FK_BookCategory_Category", "Category").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Category> CategoryReference
        {
            get
            {
                // Exposes the EntityReference for the category end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("Model.FK_BookCategory_Category", "Category");
            }
            set
            {
                // Ignores null, so the existing reference object is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Category>("Model.FK_BookCategory_Category", "Category", value);
                }
            }
        }
    }
}
