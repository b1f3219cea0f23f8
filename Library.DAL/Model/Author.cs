/*
 * Author is an Entity Framework entity mapped to the model's Author type. Each scalar setter wraps
 * its field write in ReportPropertyChanging and ReportPropertyChanged, so the owning context's
 * change tracker sees the edit. The BookAuthors collection is not held in a field; the entity's
 * RelationshipManager resolves it. CreateAuthor builds a new instance by assigning every
 * non-nullable scalar through those same setters, so it applies the same checks as direct
 * assignment.
 */
namespace Library.DAL.Model
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="Author")]
    public class Author : EntityObject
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
                // The key setter notifies only when the value really differs. On a fresh Author,
                // _Id is 0, so CreateAuthor(0, ...) triggers no change-tracking work on the key.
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
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                // Unlike Id, this setter reports a change even when the same name is assigned
                // again.
                ReportPropertyChanging("FirstName");
                // Passing false as the nullable flag makes SetValidValue reject null. A null first
                // name therefore throws here, and so does a null last name below.
                _FirstName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FirstName");
            }
        }
        private string _FirstName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                ReportPropertyChanging("LastName");
                _LastName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastName");
            }
        }
        private string _LastName;
    
        /// <summary>
        /// The factory assigns through the public setters in order. A null firstName or lastName
        /// throws before the object is returned.
        /// </summary>
        public static Author CreateAuthor(int id, string firstName, string lastName)
        {
            Author author = new Author();
            author.Id = id;
            author.FirstName = firstName;
            author.LastName = lastName;
            return author;
        }
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("Model", "FK_BookAuthor_Author", "BookAuthor")]
        public EntityCollection<BookAuthor> BookAuthors
        {
            get
            {
                // The association name and target role must match the model's FK_BookAuthor_Author
                // association. The relationship manager supplies the collection on every read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BookAuthor>("Model.FK_BookAuthor_Author", "BookAuthor");
            }
            set
            {
                // A null assignment is silently ignored. Only a non-null collection is handed to
                // the relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BookAuthor>("Model.FK_BookAuthor_Author", "BookAuthor", value);
                }
            }
        }
    }
}
