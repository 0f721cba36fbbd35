/*
 * Defines the SyncDetial entity: a row with an integer key, an optional message and optional start
 * and end times. Its setters report each change before and after writing, in the same pattern as
 * SchoolDetail. CreateSyncDetial sets only the key because every other property accepts null, and
 * the result can be queued with RedisEntity.AddToSyncDetials.
 */
using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Redis.Data
{
    [EdmEntityTypeAttribute(NamespaceName="Redis.Data", Name="SyncDetial")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SyncDetial : EntityObject
    {
        /// <summary>
        /// Only ID is required, so the message and both times start null.
        /// </summary>
        public static SyncDetial CreateSyncDetial(int id)
        {
            SyncDetial syncDetial = new SyncDetial();
            syncDetial.ID = id;
            return syncDetial;
        }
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
                // The equality check means reassigning the same key reports nothing.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        private int _ID;
        private string _SynchMessage;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SynchMessage
        {
            get
            {
                return _SynchMessage;
            }
            set
            {
                ReportPropertyChanging("SynchMessage");
                // Passing true allows a null message to be stored.
                _SynchMessage = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SynchMessage");
            }
        }
        private Nullable<global::System.DateTime> _StartTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartTime
        {
            get
            {
                return _StartTime;
            }
            set
            {
                ReportPropertyChanging("StartTime");
                // Nothing here ties StartTime to EndTime.
                _StartTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartTime");
            }
        }
        private Nullable<global::System.DateTime> _EndTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EndTime
        {
            get
            {
                return _EndTime;
            }
            set
            {
                ReportPropertyChanging("EndTime");
                // An EndTime earlier than StartTime, or one set without a StartTime, is stored as
                // given.
                _EndTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndTime");
            }
        }
    }
}
