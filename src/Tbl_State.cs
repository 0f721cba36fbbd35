/*
 * Defines the tbl_State entity for the same model, keyed by a 64-bit stateID, with nullable name,
 * code and ordering columns. Setters wrap each store in changing and changed reports, and the
 * factory fills only the key before returning a detached instance.
 */
namespace Redis.Data
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="Redis.Data", Name="tbl_State")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class tbl_State : EntityObject
    {
        /// <summary>
        /// Takes a long to match the key type; for example, Createtbl_State(12) moves stateID from
        /// 0 to 12 through the setter, raising both notifications, while state, code and OrderNum
        /// stay null.
        /// </summary>
        public static tbl_State Createtbl_State(long stateID)
        {
            tbl_State tbl_State = new tbl_State();
            tbl_State.stateID = stateID;
            return tbl_State;
        }
        private long _stateID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long stateID
        {
            get
            {
                return _stateID;
            }
            set
            {
                // Assigning the stateID already held is skipped entirely, so re-setting the key
                // raises no change reports.
                if (_stateID != value)
                {
                    this.ReportPropertyChanging("stateID");
                    this._stateID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("stateID");
                }
            }
        }
        private string _state;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string state
        { 
            get
            {
                return _state;
            }
            set
            {
                this.ReportPropertyChanging("state");
                this._state = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("state");
            }
        }
        private string _code;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string code
        {
            get
            {
                return _code;
            }
            set
            {
                this.ReportPropertyChanging("code");
                this._code = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("code");
            }
        }
        /// <summary>
        /// OrderNum is a nullable int with no range check; null and duplicate values are stored as
        /// given, so any ordering by it must handle both.
        /// </summary>
        private Nullable<int> _OrderNum;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> OrderNum
        {
            get
            {
                return _OrderNum;
            }
            set
            {
                this.ReportPropertyChanging("OrderNum");
                this._OrderNum = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OrderNum");
            }
        }
    }
}
