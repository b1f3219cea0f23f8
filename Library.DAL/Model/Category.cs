/*
 * Entity Framework entity for a category that books can be filed under. Id is its store key and
 * Name a required string. Both are written through ReportPropertyChanging and
 * ReportPropertyChanged, so a tracking ObjectContext sees every edit. BookCategories has no field
 * of its own: each read asks the relationship manager for this end of FK_BookCategory_Category,
 * the one-to-many association declared at assembly level.
 */
namespace Library.DAL.Model
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Category a book can be filed under; books are linked to it through BookCategory rows.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="Category")]
    public class Category : EntityObject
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
                // The equality check means assigning the key it already holds reports nothing, so
                // no change is recorded for it.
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
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                // The false argument marks Name as not nullable, so StructuralObject.SetValidValue
                // throws a ConstraintException on null instead of storing it.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "FK_BookCategory_Category", "BookCategory")]
        public EntityCollection<BookCategory> BookCategories
        {
            get
            {
                // The same EntityCollection instance comes back on every read, so adding to it
                // links a BookCategory row to this category.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BookCategory>("Model.FK_BookCategory_Category", "BookCategory");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is handed to
                // InitializeRelatedCollection, which makes it the related collection for this end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BookCategory>("Model.FK_BookCategory_Category", "BookCategory", value);
                }
            }
        }
    }
}
