/*
 * Defines the tbl_SourceType entity: an integer key plus a nullable name and a nullable activity
 * value. Each setter reports changes to the EntityObject tracker around a SetValidValue store, and
 * a factory sets only the key.
 */
namespace Redis.Data
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="Redis.Data", Name="tbl_SourceType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tbl_SourceType : EntityObject
    {
        /// <summary>
        /// Returns a new detached instance whose Id is set through the guarded key setter;
        /// SourceType and IsActive stay null.
        /// </summary>
        public static tbl_SourceType Createtbl_SourceType(int id)
        {
            tbl_SourceType tbl_SourceType = new tbl_SourceType();
            tbl_SourceType.Id = id;
            return tbl_SourceType;
        }
        private int _Id;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private string _SourceType;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SourceType
        {
            get
            {
                return _SourceType;
            }
            set
            {
                this.ReportPropertyChanging("SourceType");
                this._SourceType = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SourceType");
            }
        }
        /// <summary>
        /// IsActive is a nullable int here rather than the nullable bool used on tbl_Source, so
        /// code comparing the two must convert between them; null is a third state beside any
        /// number.
        /// </summary>
        private Nullable<int> _IsActive;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                this.ReportPropertyChanging("IsActive");
                this._IsActive = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsActive");
            }
        }
    }
}
