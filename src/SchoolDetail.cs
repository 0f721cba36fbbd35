/*
 * Defines the SchoolDetail entity, a school row tracked by the object context. Every property
 * setter reports the change before and after writing its backing field, so the change tracker
 * records edits made to attached instances. ID is the entity key. SchoolName, State and City are
 * required and reject null, while the other properties accept null. CreateSchoolDetail fills the
 * key and the three required values, giving an instance ready for RedisEntity.AddToSchoolDetails.
 */
using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Redis.Data
{
    /// <summary>
    /// The EDM attribute ties this class to the SchoolDetail type in the Redis.Data model
    /// namespace. IsReference=true makes data contract serialization keep object identity, so one
    /// instance referenced twice is written once.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Redis.Data", Name="SchoolDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SchoolDetail : EntityObject
    {
        /// <summary>
        /// Sets only the non-nullable members, and the optional ones start out null. A null
        /// schoolName, state or city throws here, because those setters validate with null
        /// disallowed.
        /// </summary>
        public static SchoolDetail CreateSchoolDetail(int id, string schoolName, string state, string city)
        {
            SchoolDetail schoolDetail = new SchoolDetail();
            schoolDetail.ID = id;
            schoolDetail.SchoolName = schoolName;
            schoolDetail.State = state;
            schoolDetail.City = city;
            return schoolDetail;
        }
        /// <summary>
        /// The equality check in the setter skips change reporting when the same key is assigned
        /// again. Assigning a different key to an entity the context already tracks is refused
        /// while the change is being reported.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing fields are written only through the setters so that each write is reported.
        /// Assigning a field directly would bypass change tracking.
        /// </summary>
        private int _ID;
        private string _SchoolName;
        private string _State;
        private string _City;
        private string _Principal;
        private string _Address;
        private string _Email;
        private string _CreatedBy;
        private Nullable<decimal> _ContactNo;
        private Nullable<global::System.DateTime> _CreatedDate;
        private string _TempSchool;
        /// <summary>
        /// Declared bool?, which is the same type as the Nullable&lt;bool&gt; ISActive property.
        /// </summary>
        private bool? _ISActive;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string SchoolName
        {
            get
            {
                return _SchoolName;
            }
            // Unlike the ID setter, this one reports even when the new value equals the old one.
            set
            {
                ReportPropertyChanging("SchoolName");
                // Passing false disallows null, so a null SchoolName throws a ConstraintException
                // instead of being stored.
                _SchoolName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SchoolName");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string State
        {
            get
            {
                return _State;
            }
            set
            {
                ReportPropertyChanging("State");
                // Required like SchoolName, so a null State also throws.
                _State = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("State");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string City
        {
            get
            {
                return _City;
            }
            set
            {
                ReportPropertyChanging("City");
                _City = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("City");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Principal
        {
            get
            {
                return _Principal;
            }
            set
            {
                ReportPropertyChanging("Principal");
                // Passing true permits null, matching IsNullable=true on the attribute.
                _Principal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Principal");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                ReportPropertyChanging("Address");
                _Address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address");
            }
        }
    
        /// <summary>
        /// Stored as a nullable decimal, so any leading zeros in a number are not kept.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ContactNo
        {
            get
            {
                return _ContactNo;
            }
            set
            {
                ReportPropertyChanging("ContactNo");
                // The value-type overload passes the value through unchanged, and null is accepted
                // because the property is nullable.
                _ContactNo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContactNo");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Email");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                ReportPropertyChanging("CreatedBy");
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedBy");
            }
        }
    
        /// <summary>
        /// Nothing in this class fills CreatedDate or CreatedBy; they stay null unless the caller
        /// sets them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                ReportPropertyChanging("CreatedDate");
                _CreatedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CreatedDate");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TempSchool
        {
            get
            {
                return _TempSchool;
            }
            set
            {
                ReportPropertyChanging("TempSchool");
                _TempSchool = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TempSchool");
            }
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> ISActive
        {
            get
            {
                return _ISActive;
            }
            set
            {
                ReportPropertyChanging("ISActive");
                // Null, true and false are three distinct stored states; no default is applied
                // here.
                _ISActive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISActive");
            }
        }
    }
}
