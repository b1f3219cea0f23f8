/*
 * Entity Framework entity for a user's plan to read a book. It has the same shape as Comment: an
 * int key Id plus BookId and UserId, the foreign-key values of FK_ReadingPlan_Book and
 * FK_ReadingPlan_User. Many plans may point at one Book and at one User. The Book and User
 * properties read and write EntityReference.Value. BookReference and UserReference return that
 * EntityReference for loading or attaching. No navigation value is cached here; each access asks
 * the relationship manager again.
 */
namespace Library.DAL.Model
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A user's plan to read a book.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="ReadingPlan")]
    public class ReadingPlan : EntityObject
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
                // Only an actual change of key raises the change notifications.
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
                // The notifications are raised on every write, whether or not the value changes,
                // so the tracker sees BookId as touched after any assignment.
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
                // UserId is a non-nullable int, so SetValidValue has no null case to reject here.
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserId");
            }
        }
        private int _UserId;
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "FK_ReadingPlan_Book", "Book")]
        public Book Book
        {
            get
            {
                // Gives null when no Book is related or none is loaded for this plan.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("Model.FK_ReadingPlan_Book", "Book").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("Model.FK_ReadingPlan_Book", "Book").Value = value;
            }
        }
        /// <summary>
        /// Hidden from designers. Calling Load on the returned reference brings in the related Book
        /// when Book is still null.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Book> BookReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("Model.FK_ReadingPlan_Book", "Book");
            }
            set
            {
                // Null is ignored. A non-null reference is installed as this end of
                // FK_ReadingPlan_Book by InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Book>("Model.FK_ReadingPlan_Book", "Book", value);
                }
            }
        }
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "FK_ReadingPlan_User", "User")]
        public User User
        {
            get
            {
                // Reads the User end of FK_ReadingPlan_User the same way Book reads its end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("Model.FK_ReadingPlan_User", "User").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("Model.FK_ReadingPlan_User", "User").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<User> UserReference
        {
            get
            {
                // Each read returns the relationship manager's reference for the User end, the one
                // that User reads through.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("Model.FK_ReadingPlan_User", "User");
            }
            set
            {
                // A null assignment leaves the existing User reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("Model.FK_ReadingPlan_User", "User", value);
                }
            }
        }
    }
}
