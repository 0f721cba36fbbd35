/*
 * Defines the tbl_Source entity for the Entity Framework ObjectContext model: an integer key plus
 * nullable columns for name, type, status, budgets, parent link, date range and text fields. Every
 * property setter follows one pattern. It announces the change to the EntityObject change tracker,
 * stores the value through StructuralObject.SetValidValue, then confirms the change, so a context
 * tracking the instance sees each assignment. The static factory builds an instance with only its
 * key set, and the attributes let the type be matched to the model and serialized.
 */
namespace Redis.Data
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Ties the class to the conceptual entity type tbl_Source in the Redis.Data namespace;
    /// IsReference=true makes the data-contract serializer write each instance once and refer back
    /// to it, so shared or cyclic references survive a round trip.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Redis.Data", Name="tbl_Source")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tbl_Source : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with only the required key. For example, Createtbl_Source(5)
        /// runs the Id setter, which sees 5 differ from the default 0 and reports the change;
        /// Createtbl_Source(0) skips the reports because the value already matches. All nullable
        /// properties remain null.
        /// </summary>
        public static tbl_Source Createtbl_Source(int id)
        {
            tbl_Source tbl_Source = new tbl_Source();
            tbl_Source.Id = id;
            return tbl_Source;
        }
        private int _Id;
        /// <summary>
        /// Marked as the entity key and non-nullable, so the model identifies a row by this value
        /// alone.
        /// </summary>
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
                // Only the key setter compares first: re-assigning the current key is a no-op for
                // change tracking, while a different value still goes through the changing and
                // changed reports.
                if (_Id != value)
                {
                    // Changing must come before the write and Changed after it, so the tracker can
                    // capture the original value before it is replaced; reordering or dropping
                    // either call leaves the tracker out of step with the field.
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private string _SourceName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SourceName
        {
            get
            {
                return _SourceName;
            }
            set
            {
                // Unlike the key, this setter has no equality check, so assigning the same name
                // again still raises both notifications.
                this.ReportPropertyChanging("SourceName");
                // The true argument declares the value nullable, so null is stored as is rather
                // than rejected; every string setter in this class passes true, matching
                // IsNullable=true in its attribute.
                this._SourceName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SourceName");
            }
        }
        /// <summary>
        /// Nullable value types pass through SetValidValue unchanged; null here means the column
        /// holds no value, which is distinct from 0.
        /// </summary>
        private Nullable<int> _SourceTypeID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> SourceTypeID
        {
            get
            {
                return _SourceTypeID;
            }
            set
            {
                this.ReportPropertyChanging("SourceTypeID");
                this._SourceTypeID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SourceTypeID");
            }
        }
        private Nullable<bool> _IsActive;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsActive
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
        private string _CreatedBy;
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
                this.ReportPropertyChanging("CreatedBy");
                this._CreatedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        private string _Salesforceid;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Salesforceid
        {
            get
            {
                return _Salesforceid;
            }
            set
            {
                this.ReportPropertyChanging("Salesforceid");
                this._Salesforceid = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Salesforceid");
            }
        }
        private Nullable<System.DateTime> _CreatedDate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                this.ReportPropertyChanging("CreatedDate");
                this._CreatedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedDate");
            }
        }
        private Nullable<int> _Status;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Status
        {
            get
            {
                return _Status;
            }
            set
            {
                this.ReportPropertyChanging("Status");
                this._Status = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Status");
            }
        }
        private Nullable<int> _Type;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Type
        {
            get
            {
                return _Type;
            }
            set
            {
                this.ReportPropertyChanging("Type");
                this._Type = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Type");
            }
        }
        /// <summary>
        /// Budget and ActualBudget are nullable whole numbers, so a fractional amount cannot be
        /// held, and null is distinct from a budget of 0.
        /// </summary>
        private Nullable<int> _Budget;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Budget
        {
            get
            {
                return _Budget;
            }
            set
            {
                this.ReportPropertyChanging("Budget");
                this._Budget = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Budget");
            }
        }
        private Nullable<int> _ActualBudget;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ActualBudget
        {
            get
            {
                return _ActualBudget;
            }
            set
            {
                this.ReportPropertyChanging("ActualBudget");
                this._ActualBudget = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ActualBudget");
            }
        }
        /// <summary>
        /// ParentId is only a scalar column; the class declares no navigation property for it, so
        /// reaching the parent row takes a separate lookup by this value.
        /// </summary>
        private Nullable<int> _ParentId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                this.ReportPropertyChanging("ParentId");
                this._ParentId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ParentId");
            }
        }
        private Nullable<System.DateTime> _Startdate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> Startdate
        {
            get
            {
                return _Startdate;
            }
            set
            {
                this.ReportPropertyChanging("Startdate");
                this._Startdate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Startdate");
            }
        }
        /// <summary>
        /// Dates go through the nullable DateTime overload of SetValidValue and keep whatever value
        /// and Kind the caller supplied.
        /// </summary>
        private Nullable<System.DateTime> _Enddate;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> Enddate
        {
            get
            {
                return _Enddate;
            }
            set
            {
                this.ReportPropertyChanging("Enddate");
                this._Enddate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Enddate");
            }
        }
        private string _Discription;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Discription
        {
            get
            {
                return _Discription;
            }
            set
            {
                this.ReportPropertyChanging("Discription");
                this._Discription = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Discription");
            }
        }
        private string _CreatedSource;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedSource
        {
            get
            {
                return _CreatedSource;
            }
            set
            {
                this.ReportPropertyChanging("CreatedSource");
                this._CreatedSource = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedSource");
            }
        }
        /// <summary>
        /// Like the other nullable string columns, this one accepts null and reports a change on
        /// every assignment.
        /// </summary>
        private string _BranchManagerPlan;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BranchManagerPlan
        {
            get
            {
                return _BranchManagerPlan;
            }
            set
            {
                this.ReportPropertyChanging("BranchManagerPlan");
                this._BranchManagerPlan = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BranchManagerPlan");
            }
        }
    }
}
