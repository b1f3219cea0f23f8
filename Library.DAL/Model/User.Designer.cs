using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Library.DAL.Model {
    /// <summary>
    ///Data Model Element
    ///
    /// </summary>

    [System.Serializable()]
    [EdmEntityType(NamespaceName = "Model", Name = "User")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class User : EntityObject {

        /// <summary>Create a new User object.</summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="username">Initial value of the Username property.</param>
        /// <param name="firstName">Initial value of the FirstName property.</param>
        /// <param name="lastName">Initial value of the LastName property.</param>
        public static User CreateUser(int id, string username, string firstName, string lastName) {
            User user = new User();
            user.Id = id;
            user.Username = username;
            user.FirstName = firstName;
            user.LastName = lastName;
            return user;
        }

        private int _Id;
        private string _Username;
        private string _FirstName;
        private string _LastName;

        #region Primitive Properties

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [System.Runtime.Serialization.DataMember()]
        public int Id {
            get { return _Id; }
            set {
                if(_Id != value) {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string Username {
            get { return _Username; }
            set {
                ReportPropertyChanging("Username");
                _Username = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Username");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string FirstName {
            get { return _FirstName; }
            set {
                ReportPropertyChanging("FirstName");
                _FirstName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FirstName");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public string LastName {
            get { return _LastName; }
            set {
                ReportPropertyChanging("LastName");
                _LastName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastName");
            }
        }

        #endregion

        #region Navigation Properties

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("Model", "FK_BookStatus_User", "BookStatus")]
        public EntityCollection<BookStatus> BookStatus {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BookStatus>("Model.FK_BookStatus_User", "BookStatus"); }
            set {
                if((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BookStatus>("Model.FK_BookStatus_User", "BookStatus", value);
                }
            }
        }

        [SoapIgnore()]
        [XmlIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("Model", "FK_Comment_User", "Comment")]
        public EntityCollection<Comment> Comments {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Comment>("Model.FK_Comment_User", "Comment"); }
            set {
                if((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Comment>("Model.FK_Comment_User", "Comment", value);
                }
            }
        }

        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("Model", "FK_ReadingPlan_User", "ReadingPlan")]
        public EntityCollection<ReadingPlan> ReadingPlans {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReadingPlan>("Model.FK_ReadingPlan_User", "ReadingPlan"); }
            set {
                if((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReadingPlan>("Model.FK_ReadingPlan_User", "ReadingPlan", value);
                }
            }
        }

        #endregion   

    }
}
