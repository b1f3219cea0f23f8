/*
 * Entity Framework entity for a user's comment on a book. Its scalar BookId and UserId hold the
 * keys of the two rows it points to. These are the foreign-key values of the FK_Comment_Book and
 * FK_Comment_User associations, which the assembly-level attributes declare as foreign-key
 * associations. Each association is exposed twice. Book or User gives the related object through
 * EntityReference.Value. BookReference or UserReference gives the EntityReference itself, for
 * explicit loading or attaching. All four go through the entity's relationship manager, so they
 * keep no field.
 */
namespace Library.DAL.Model
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A user's comment on a book.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="Comment")]
    public class Comment : EntityObject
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
                // Only a real change of key is reported; assigning the same Id again does nothing.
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
                // Unlike Id, there is no equality check, so every assignment reports a change,
                // even one with the value already held.
                ReportPropertyChanging("BookId");
                _BookId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BookId");
            }
        }
        private int _BookId;
    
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
                // UserId follows the same pattern as BookId: it is always reported and cannot be
                // null, since the property is an int.
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
            }
        }
        private int _UserId;
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "FK_Comment_Book", "Book")]
        public Book Book
        {
            get
            {
                // Value is null when no Book is related or none has been loaded into the context
                // for this comment.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("Model.FK_Comment_Book", "Book").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("Model.FK_Comment_Book", "Book").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides this from designers and property grids. Its Load method fetches
        /// the Book explicitly when it is not yet in memory.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Book> BookReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("Model.FK_Comment_Book", "Book");
            }
            set
            {
                // A null assignment is ignored, so the existing reference stays. A non-null one
                // goes to InitializeRelatedReference and becomes this end of FK_Comment_Book.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Book>("Model.FK_Comment_Book", "Book", value);
                }
            }
        }
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "FK_Comment_User", "User")]
        public User User
        {
            get
            {
                // Reads the User end of FK_Comment_User, with the same null-when-absent result as
                // Book.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("Model.FK_Comment_User", "User").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("Model.FK_Comment_User", "User").Value = value;
            }
        }
        /// <summary>
        /// The EntityReference behind User, kept out of designers the same way as BookReference.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<User> UserReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("Model.FK_Comment_User", "User");
            }
            set
            {
                // As with BookReference, a null assignment leaves the current reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("Model.FK_Comment_User", "User", value);
                }
            }
        }
    }
}
