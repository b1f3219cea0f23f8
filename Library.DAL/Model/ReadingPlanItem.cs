/*
 * Entity Framework entity that carries only its int key Id. None of the assembly's EdmRelationship
 * declarations names it, so it has no navigation to a plan, a book or a user.
 */
namespace Library.DAL.Model
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// An item of a reading plan; it holds only its key.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="ReadingPlanItem")]
    public class ReadingPlanItem : EntityObject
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
                // The key is reported only when it really changes.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;
    }
}
