/*
 * Book is the central entity of the model. Its scalar properties notify the change tracker around
 * each write. Its navigation properties use the RelationshipManager to reach author links,
 * category links, comments, reading plans and a single status record, through association names
 * that must match the model. The collection setters and BookStatuReference ignore null
 * assignments, while BookStatu writes straight into the reference's Value. CreateBook fills every
 * non-nullable scalar through the setters, so it enforces the same null checks as direct
 * assignment.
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
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="Book")]
    public class Book : EntityObject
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
                // Assigning the key its current value is a no-op, so no key-change notification
                // reaches the tracker.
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
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                // Non-key setters report a change even when the same value is assigned again.
                ReportPropertyChanging("Title");
                // The false nullable flag makes a null title throw. The same holds for CoverUrl
                // below, so CoverUrl must always be a non-null string.
                _Title = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Title");
            }
        }
        private string _Title;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime AddDate
        {
            get
            {
                return _AddDate;
            }
            set
            {
                ReportPropertyChanging("AddDate");
                _AddDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AddDate");
            }
        }
        private global::System.DateTime _AddDate;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int PubYear
        {
            get
            {
                return _PubYear;
            }
            set
            {
                ReportPropertyChanging("PubYear");
                // For a non-nullable int, SetValidValue returns its argument unchanged. The setter
                // exists to route the write through change notification.
                _PubYear = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PubYear");
            }
        }
        private int _PubYear;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string CoverUrl
        {
            get
            {
                return _CoverUrl;
            }
            set
            {
                ReportPropertyChanging("CoverUrl");
                _CoverUrl = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CoverUrl");
            }
        }
        private string _CoverUrl;
    
        /// <summary>
        /// Values are assigned in parameter order through the public setters. A null title or
        /// coverUrl makes the factory throw partway through, before the object is returned.
        /// </summary>
        public static Book CreateBook(int id, string title, global::System.DateTime addDate, int pubYear, string coverUrl)
        {
            Book book = new Book();
            book.Id = id;
            book.Title = title;
            book.AddDate = addDate;
            book.PubYear = pubYear;
            book.CoverUrl = coverUrl;
            return book;
        }
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "FK_BookAuthor_Book", "BookAuthor")]
        public EntityCollection<BookAuthor> BookAuthors
        {
            get
            {
                // The relationship manager supplies the author links on each read, keyed by
                // association FK_BookAuthor_Book and role BookAuthor.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BookAuthor>("Model.FK_BookAuthor_Book", "BookAuthor");
            }
            set
            {
                // Assigning null leaves the current collection in place instead of clearing it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BookAuthor>("Model.FK_BookAuthor_Book", "BookAuthor", value);
                }
            }
        }
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "FK_BookCategory_Book", "BookCategory")]
        public EntityCollection<BookCategory> BookCategories
        {
            get
            {
                // Category links follow the same pattern under FK_BookCategory_Book.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BookCategory>("Model.FK_BookCategory_Book", "BookCategory");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BookCategory>("Model.FK_BookCategory_Book", "BookCategory", value);
                }
            }
        }
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "FK_BookStatus_Book", "BookStatus")]
        public BookStatus BookStatu
        {
            get
            {
                // Reads the single BookStatus at the other end of FK_BookStatus_Book. Value is
                // null when no status is related or it has not been loaded into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BookStatus>("Model.FK_BookStatus_Book", "BookStatus").Value;
            }
            // This setter writes the reference's Value directly. Assigning null here clears the
            // link, unlike the BookStatuReference setter below, which ignores null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BookStatus>("Model.FK_BookStatus_Book", "BookStatus").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<BookStatus> BookStatuReference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can inspect or load the link
                // explicitly. Browsable(false) hides it from designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BookStatus>("Model.FK_BookStatus_Book", "BookStatus");
            }
            set
            {
                // A null reference object is ignored rather than replacing the existing one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BookStatus>("Model.FK_BookStatus_Book", "BookStatus", value);
                }
            }
        }
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "FK_Comment_Book", "Comment")]
        public EntityCollection<Comment> Comments
        {
            get
            {
                // Comments are resolved through FK_BookAuthor's sibling association
                // FK_Comment_Book, with role Comment.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Comment>("Model.FK_Comment_Book", "Comment");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Comment>("Model.FK_Comment_Book", "Comment", value);
                }
            }
        }
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "FK_ReadingPlan_Book", "ReadingPlan")]
        public EntityCollection<ReadingPlan> ReadingPlans
        {
            get
            {
                // Reading plans are resolved through FK_ReadingPlan_Book, with role ReadingPlan. A
                // null assignment in the setter is ignored.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReadingPlan>("Model.FK_ReadingPlan_Book", "ReadingPlan");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReadingPlan>("Model.FK_ReadingPlan_Book", "ReadingPlan", value);
                }
            }
        }
    }
}
