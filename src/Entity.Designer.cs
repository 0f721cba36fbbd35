using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Redis.Data
{
    #region Complex Types
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="Redis.Data", Name="GetAllDataCacheConselorWise_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class GetAllDataCacheConselorWise_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new GetAllDataCacheConselorWise_Result object.
        /// </summary>
        /// <param name="sDID">Initial value of the SDID property.</param>
        /// <param name="course">Initial value of the Course property.</param>
        /// <param name="mobile">Initial value of the Mobile property.</param>
        /// <param name="phone">Initial value of the Phone property.</param>
        /// <param name="rowColor">Initial value of the RowColor property.</param>
        /// <param name="courseTypeID">Initial value of the CourseTypeID property.</param>
        /// <param name="centerName">Initial value of the CenterName property.</param>
        public static GetAllDataCacheConselorWise_Result CreateGetAllDataCacheConselorWise_Result(global::System.Int64 sDID, global::System.String course, global::System.String mobile, global::System.String phone, global::System.String rowColor, global::System.Int32 courseTypeID, global::System.String centerName)
        {
            GetAllDataCacheConselorWise_Result getAllDataCacheConselorWise_Result = new GetAllDataCacheConselorWise_Result();
            getAllDataCacheConselorWise_Result.SDID = sDID;
            getAllDataCacheConselorWise_Result.Course = course;
            getAllDataCacheConselorWise_Result.Mobile = mobile;
            getAllDataCacheConselorWise_Result.Phone = phone;
            getAllDataCacheConselorWise_Result.RowColor = rowColor;
            getAllDataCacheConselorWise_Result.CourseTypeID = courseTypeID;
            getAllDataCacheConselorWise_Result.CenterName = centerName;
            return getAllDataCacheConselorWise_Result;
        }

        #endregion

        #region Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Coursecount
        {
            get
            {
                return _Coursecount;
            }
            set
            {
                OnCoursecountChanging(value);
                ReportPropertyChanging("Coursecount");
                _Coursecount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Coursecount");
                OnCoursecountChanged();
            }
        }
        private Nullable<global::System.Int64> _Coursecount;
        partial void OnCoursecountChanging(Nullable<global::System.Int64> value);
        partial void OnCoursecountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SDID
        {
            get
            {
                return _SDID;
            }
            set
            {
                OnSDIDChanging(value);
                ReportPropertyChanging("SDID");
                _SDID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SDID");
                OnSDIDChanged();
            }
        }
        private global::System.Int64 _SDID;
        partial void OnSDIDChanging(global::System.Int64 value);
        partial void OnSDIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USID
        {
            get
            {
                return _USID;
            }
            set
            {
                OnUSIDChanging(value);
                ReportPropertyChanging("USID");
                _USID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USID");
                OnUSIDChanged();
            }
        }
        private global::System.String _USID;
        partial void OnUSIDChanging(global::System.String value);
        partial void OnUSIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PSID
        {
            get
            {
                return _PSID;
            }
            set
            {
                OnPSIDChanging(value);
                ReportPropertyChanging("PSID");
                _PSID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PSID");
                OnPSIDChanged();
            }
        }
        private global::System.String _PSID;
        partial void OnPSIDChanging(global::System.String value);
        partial void OnPSIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Father
        {
            get
            {
                return _Father;
            }
            set
            {
                OnFatherChanging(value);
                ReportPropertyChanging("Father");
                _Father = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Father");
                OnFatherChanged();
            }
        }
        private global::System.String _Father;
        partial void OnFatherChanging(global::System.String value);
        partial void OnFatherChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Course
        {
            get
            {
                return _Course;
            }
            set
            {
                OnCourseChanging(value);
                ReportPropertyChanging("Course");
                _Course = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Course");
                OnCourseChanged();
            }
        }
        private global::System.String _Course;
        partial void OnCourseChanging(global::System.String value);
        partial void OnCourseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                OnMobileChanging(value);
                ReportPropertyChanging("Mobile");
                _Mobile = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Mobile");
                OnMobileChanged();
            }
        }
        private global::System.String _Mobile;
        partial void OnMobileChanging(global::System.String value);
        partial void OnMobileChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                OnPhoneChanging(value);
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Phone");
                OnPhoneChanged();
            }
        }
        private global::System.String _Phone;
        partial void OnPhoneChanging(global::System.String value);
        partial void OnPhoneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Counselor
        {
            get
            {
                return _Counselor;
            }
            set
            {
                OnCounselorChanging(value);
                ReportPropertyChanging("Counselor");
                _Counselor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Counselor");
                OnCounselorChanged();
            }
        }
        private global::System.String _Counselor;
        partial void OnCounselorChanging(global::System.String value);
        partial void OnCounselorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RowColor
        {
            get
            {
                return _RowColor;
            }
            set
            {
                OnRowColorChanging(value);
                ReportPropertyChanging("RowColor");
                _RowColor = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RowColor");
                OnRowColorChanged();
            }
        }
        private global::System.String _RowColor;
        partial void OnRowColorChanging(global::System.String value);
        partial void OnRowColorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Center
        {
            get
            {
                return _Center;
            }
            set
            {
                OnCenterChanging(value);
                ReportPropertyChanging("Center");
                _Center = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Center");
                OnCenterChanged();
            }
        }
        private global::System.String _Center;
        partial void OnCenterChanging(global::System.String value);
        partial void OnCenterChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FollowUpDate
        {
            get
            {
                return _FollowUpDate;
            }
            set
            {
                OnFollowUpDateChanging(value);
                ReportPropertyChanging("FollowUpDate");
                _FollowUpDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FollowUpDate");
                OnFollowUpDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _FollowUpDate;
        partial void OnFollowUpDateChanging(Nullable<global::System.DateTime> value);
        partial void OnFollowUpDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CourseTypeID
        {
            get
            {
                return _CourseTypeID;
            }
            set
            {
                OnCourseTypeIDChanging(value);
                ReportPropertyChanging("CourseTypeID");
                _CourseTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CourseTypeID");
                OnCourseTypeIDChanged();
            }
        }
        private global::System.Int32 _CourseTypeID;
        partial void OnCourseTypeIDChanging(global::System.Int32 value);
        partial void OnCourseTypeIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RollNo
        {
            get
            {
                return _RollNo;
            }
            set
            {
                OnRollNoChanging(value);
                ReportPropertyChanging("RollNo");
                _RollNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RollNo");
                OnRollNoChanged();
            }
        }
        private global::System.String _RollNo;
        partial void OnRollNoChanging(global::System.String value);
        partial void OnRollNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VoucherID
        {
            get
            {
                return _VoucherID;
            }
            set
            {
                OnVoucherIDChanging(value);
                ReportPropertyChanging("VoucherID");
                _VoucherID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VoucherID");
                OnVoucherIDChanged();
            }
        }
        private global::System.String _VoucherID;
        partial void OnVoucherIDChanging(global::System.String value);
        partial void OnVoucherIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CenterName
        {
            get
            {
                return _CenterName;
            }
            set
            {
                OnCenterNameChanging(value);
                ReportPropertyChanging("CenterName");
                _CenterName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CenterName");
                OnCenterNameChanged();
            }
        }
        private global::System.String _CenterName;
        partial void OnCenterNameChanging(global::System.String value);
        partial void OnCenterNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PMRNo
        {
            get
            {
                return _PMRNo;
            }
            set
            {
                OnPMRNoChanging(value);
                ReportPropertyChanging("PMRNo");
                _PMRNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PMRNo");
                OnPMRNoChanged();
            }
        }
        private global::System.String _PMRNo;
        partial void OnPMRNoChanging(global::System.String value);
        partial void OnPMRNoChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="Redis.Data", Name="GetAllDataCacheNew_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class GetAllDataCacheNew_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new GetAllDataCacheNew_Result object.
        /// </summary>
        /// <param name="sDID">Initial value of the SDID property.</param>
        /// <param name="course">Initial value of the Course property.</param>
        /// <param name="mobile">Initial value of the Mobile property.</param>
        /// <param name="phone">Initial value of the Phone property.</param>
        /// <param name="rowColor">Initial value of the RowColor property.</param>
        /// <param name="courseTypeID">Initial value of the CourseTypeID property.</param>
        /// <param name="centerName">Initial value of the CenterName property.</param>
        public static GetAllDataCacheNew_Result CreateGetAllDataCacheNew_Result(global::System.Int64 sDID, global::System.String course, global::System.String mobile, global::System.String phone, global::System.String rowColor, global::System.Int32 courseTypeID, global::System.String centerName)
        {
            GetAllDataCacheNew_Result getAllDataCacheNew_Result = new GetAllDataCacheNew_Result();
            getAllDataCacheNew_Result.SDID = sDID;
            getAllDataCacheNew_Result.Course = course;
            getAllDataCacheNew_Result.Mobile = mobile;
            getAllDataCacheNew_Result.Phone = phone;
            getAllDataCacheNew_Result.RowColor = rowColor;
            getAllDataCacheNew_Result.CourseTypeID = courseTypeID;
            getAllDataCacheNew_Result.CenterName = centerName;
            return getAllDataCacheNew_Result;
        }

        #endregion

        #region Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Coursecount
        {
            get
            {
                return _Coursecount;
            }
            set
            {
                OnCoursecountChanging(value);
                ReportPropertyChanging("Coursecount");
                _Coursecount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Coursecount");
                OnCoursecountChanged();
            }
        }
        private Nullable<global::System.Int64> _Coursecount;
        partial void OnCoursecountChanging(Nullable<global::System.Int64> value);
        partial void OnCoursecountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SDID
        {
            get
            {
                return _SDID;
            }
            set
            {
                OnSDIDChanging(value);
                ReportPropertyChanging("SDID");
                _SDID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SDID");
                OnSDIDChanged();
            }
        }
        private global::System.Int64 _SDID;
        partial void OnSDIDChanging(global::System.Int64 value);
        partial void OnSDIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USID
        {
            get
            {
                return _USID;
            }
            set
            {
                OnUSIDChanging(value);
                ReportPropertyChanging("USID");
                _USID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USID");
                OnUSIDChanged();
            }
        }
        private global::System.String _USID;
        partial void OnUSIDChanging(global::System.String value);
        partial void OnUSIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PSID
        {
            get
            {
                return _PSID;
            }
            set
            {
                OnPSIDChanging(value);
                ReportPropertyChanging("PSID");
                _PSID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PSID");
                OnPSIDChanged();
            }
        }
        private global::System.String _PSID;
        partial void OnPSIDChanging(global::System.String value);
        partial void OnPSIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Father
        {
            get
            {
                return _Father;
            }
            set
            {
                OnFatherChanging(value);
                ReportPropertyChanging("Father");
                _Father = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Father");
                OnFatherChanged();
            }
        }
        private global::System.String _Father;
        partial void OnFatherChanging(global::System.String value);
        partial void OnFatherChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Course
        {
            get
            {
                return _Course;
            }
            set
            {
                OnCourseChanging(value);
                ReportPropertyChanging("Course");
                _Course = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Course");
                OnCourseChanged();
            }
        }
        private global::System.String _Course;
        partial void OnCourseChanging(global::System.String value);
        partial void OnCourseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                OnMobileChanging(value);
                ReportPropertyChanging("Mobile");
                _Mobile = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Mobile");
                OnMobileChanged();
            }
        }
        private global::System.String _Mobile;
        partial void OnMobileChanging(global::System.String value);
        partial void OnMobileChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                OnPhoneChanging(value);
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Phone");
                OnPhoneChanged();
            }
        }
        private global::System.String _Phone;
        partial void OnPhoneChanging(global::System.String value);
        partial void OnPhoneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Counselor
        {
            get
            {
                return _Counselor;
            }
            set
            {
                OnCounselorChanging(value);
                ReportPropertyChanging("Counselor");
                _Counselor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Counselor");
                OnCounselorChanged();
            }
        }
        private global::System.String _Counselor;
        partial void OnCounselorChanging(global::System.String value);
        partial void OnCounselorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RowColor
        {
            get
            {
                return _RowColor;
            }
            set
            {
                OnRowColorChanging(value);
                ReportPropertyChanging("RowColor");
                _RowColor = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RowColor");
                OnRowColorChanged();
            }
        }
        private global::System.String _RowColor;
        partial void OnRowColorChanging(global::System.String value);
        partial void OnRowColorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Center
        {
            get
            {
                return _Center;
            }
            set
            {
                OnCenterChanging(value);
                ReportPropertyChanging("Center");
                _Center = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Center");
                OnCenterChanged();
            }
        }
        private global::System.String _Center;
        partial void OnCenterChanging(global::System.String value);
        partial void OnCenterChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> FollowUpDate
        {
            get
            {
                return _FollowUpDate;
            }
            set
            {
                OnFollowUpDateChanging(value);
                ReportPropertyChanging("FollowUpDate");
                _FollowUpDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FollowUpDate");
                OnFollowUpDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _FollowUpDate;
        partial void OnFollowUpDateChanging(Nullable<global::System.DateTime> value);
        partial void OnFollowUpDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CourseTypeID
        {
            get
            {
                return _CourseTypeID;
            }
            set
            {
                OnCourseTypeIDChanging(value);
                ReportPropertyChanging("CourseTypeID");
                _CourseTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CourseTypeID");
                OnCourseTypeIDChanged();
            }
        }
        private global::System.Int32 _CourseTypeID;
        partial void OnCourseTypeIDChanging(global::System.Int32 value);
        partial void OnCourseTypeIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RollNo
        {
            get
            {
                return _RollNo;
            }
            set
            {
                OnRollNoChanging(value);
                ReportPropertyChanging("RollNo");
                _RollNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RollNo");
                OnRollNoChanged();
            }
        }
        private global::System.String _RollNo;
        partial void OnRollNoChanging(global::System.String value);
        partial void OnRollNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VoucherID
        {
            get
            {
                return _VoucherID;
            }
            set
            {
                OnVoucherIDChanging(value);
                ReportPropertyChanging("VoucherID");
                _VoucherID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VoucherID");
                OnVoucherIDChanged();
            }
        }
        private global::System.String _VoucherID;
        partial void OnVoucherIDChanging(global::System.String value);
        partial void OnVoucherIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CenterName
        {
            get
            {
                return _CenterName;
            }
            set
            {
                OnCenterNameChanging(value);
                ReportPropertyChanging("CenterName");
                _CenterName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CenterName");
                OnCenterNameChanged();
            }
        }
        private global::System.String _CenterName;
        partial void OnCenterNameChanging(global::System.String value);
        partial void OnCenterNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PMRNo
        {
            get
            {
                return _PMRNo;
            }
            set
            {
                OnPMRNoChanging(value);
                ReportPropertyChanging("PMRNo");
                _PMRNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PMRNo");
                OnPMRNoChanged();
            }
        }
        private global::System.String _PMRNo;
        partial void OnPMRNoChanging(global::System.String value);
        partial void OnPMRNoChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="Redis.Data", Name="LMS_USP_AllCourseName_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LMS_USP_AllCourseName_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LMS_USP_AllCourseName_Result object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static LMS_USP_AllCourseName_Result CreateLMS_USP_AllCourseName_Result(global::System.Int32 id)
        {
            LMS_USP_AllCourseName_Result lMS_USP_AllCourseName_Result = new LMS_USP_AllCourseName_Result();
            lMS_USP_AllCourseName_Result.ID = id;
            return lMS_USP_AllCourseName_Result;
        }

        #endregion

        #region Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                OnIDChanging(value);
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CourseName
        {
            get
            {
                return _CourseName;
            }
            set
            {
                OnCourseNameChanging(value);
                ReportPropertyChanging("CourseName");
                _CourseName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CourseName");
                OnCourseNameChanged();
            }
        }
        private global::System.String _CourseName;
        partial void OnCourseNameChanging(global::System.String value);
        partial void OnCourseNameChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="Redis.Data", Name="LMS_USP_GetRoleCenters_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LMS_USP_GetRoleCenters_Result : ComplexObject
    {
        #region Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DivCenterID
        {
            get
            {
                return _DivCenterID;
            }
            set
            {
                OnDivCenterIDChanging(value);
                ReportPropertyChanging("DivCenterID");
                _DivCenterID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DivCenterID");
                OnDivCenterIDChanged();
            }
        }
        private global::System.String _DivCenterID;
        partial void OnDivCenterIDChanging(global::System.String value);
        partial void OnDivCenterIDChanged();

        #endregion

    }
    
    #endregion

    
}
