/*
 * Defines four Entity Framework entity classes. Each derives from EntityObject and exposes one
 * public property per mapped column. Every setter follows the same three steps: it calls
 * ReportPropertyChanging, passes the value through StructuralObject.SetValidValue, then calls
 * ReportPropertyChanged, so any attached change tracker sees both the old and the new value. Each
 * class has a static factory that fills only its non-nullable members. Key setters skip all three
 * steps when the incoming value equals the stored one, while every other setter always notifies.
 * The Serializable and DataContract attributes let the same objects go through binary or
 * data-contract serialization, with object references kept.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
 
namespace Redis.Data
{
    #region Entities
 
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Redis.Data", Name="tbl_CenterDetails")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class tbl_CenterDetails : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tbl_CenterDetails object.
        /// </summary>
        /// <param name="centerID">Initial value of the CenterID property.</param>
        /// <param name="centerName">Initial value of the CenterName property.</param>
        /// <param name="centerType">Initial value of the CenterType property.</param>
        /// <param name="centerCode">Initial value of the CenterCode property.</param>
        /// <param name="aFlag">Initial value of the AFlag property.</param>
        public static tbl_CenterDetails Createtbl_CenterDetails(global::System.String centerID, global::System.String centerName, global::System.Byte centerType, global::System.String centerCode, global::System.Byte aFlag)
        {
            // The factory assigns through the public setters rather than the fields, so each value
            // gets the same SetValidValue check as any later assignment. A null centerName or
            // centerCode therefore throws a ConstraintException inside this method.
            tbl_CenterDetails tbl_CenterDetails = new tbl_CenterDetails();
            // The key is set first, through the guarded CenterID setter. The object is not
            // attached to any context yet, so these notifications change no tracked state.
            tbl_CenterDetails.CenterID = centerID;
            tbl_CenterDetails.CenterName = centerName;
            // centerType and aFlag are plain bytes, so any value from 0 to 255 is accepted. The
            // byte overload of SetValidValue checks nothing.
            tbl_CenterDetails.CenterType = centerType;
            tbl_CenterDetails.CenterCode = centerCode;
            tbl_CenterDetails.AFlag = aFlag;
            // Only the five members marked IsNullable=false are filled. Every nullable property
            // stays null until a caller assigns it.
            return tbl_CenterDetails;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CenterID
        {
            get
            {
                // Returns the backing field as last stored, with no validation or loading on read.
                return _CenterID;
            }
            set
            {
                // The equality guard means that assigning the same key again raises no
                // notification. The change tracker rejects key changes on an attached entity that
                // is not newly added, so without the guard even CenterID = CenterID would throw
                // there. The == comparison on strings is ordinal, so "a1" and "A1" count as
                // different and are reported.
                if (_CenterID != value)
                {
                    // Changing must be raised before the field is written, so the tracker can
                    // record the original value it needs when building an update.
                    this.ReportPropertyChanging("CenterID");
                    // Passing false makes SetValidValue throw a ConstraintException for null. This
                    // matches IsNullable=false in the attribute above.
                    _CenterID = StructuralObject.SetValidValue(value, false);
                    // Changed is raised only after the field holds the new value, so
                    // PropertyChanged handlers that read CenterID see the update.
                    this.ReportPropertyChanged("CenterID");
                }
            }
        }
        /// <summary>
        /// Read and written only by the CenterID accessors. Writing the field directly would bypass
        /// both notifications.
        /// </summary>
        private global::System.String _CenterID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String CenterName
        {
            get
            {
                return _CenterName;
            }
            set
            {
                // Unlike the key, CenterName has no equality guard, so assigning the current value
                // still raises both notifications.
                this.ReportPropertyChanging("CenterName");
                // A null name throws before the field changes, so the old name stays in place.
                // PropertyChanging has already been raised by then, but PropertyChanged never is.
                _CenterName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CenterName");
            }
        }
        private global::System.String _CenterName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DivisionName
        {
            get
            {
                return _DivisionName;
            }
            set
            {
                this.ReportPropertyChanging("DivisionName");
                // The true argument lets null through, matching IsNullable=true. An empty string
                // is stored as given and is not converted to null.
                _DivisionName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DivisionName");
            }
        }
        private global::System.String _DivisionName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CenterLocation
        {
            get
            {
                return _CenterLocation;
            }
            set
            {
                this.ReportPropertyChanging("CenterLocation");
                // Like DivisionName, this takes null or any string unchanged. No length or content
                // check is made at this level.
                _CenterLocation = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CenterLocation");
            }
        }
        private global::System.String _CenterLocation;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte CenterType
        {
            get
            {
                return _CenterType;
            }
            set
            {
                this.ReportPropertyChanging("CenterType");
                // A byte cannot be null, so this SetValidValue overload takes no nullability flag
                // and returns the value unchanged.
                _CenterType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CenterType");
            }
        }
        /// <summary>
        /// Reads 0 on an object built with new instead of the factory, because the field is a plain
        /// byte.
        /// </summary>
        private global::System.Byte _CenterType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String CenterCode
        {
            get
            {
                return _CenterCode;
            }
            set
            {
                this.ReportPropertyChanging("CenterCode");
                // CenterCode is non-nullable like CenterName, so null raises the same
                // ConstraintException. This is why the factory demands a code.
                _CenterCode = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CenterCode");
            }
        }
        private global::System.String _CenterCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.DateTime? CommStartDt
        {
            get
            {
                return _CommStartDt;
            }
            set
            {
                this.ReportPropertyChanging("CommStartDt");
                // For DateTime? the value, including null, is stored exactly as received. No check
                // is made against CommEndDt or any other date.
                _CommStartDt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CommStartDt");
            }
        }

        private global::System.DateTime? _CommStartDt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.DateTime? CommEndDt
        {
            get
            {
                return _CommEndDt;
            }
            set
            {
                this.ReportPropertyChanging("CommEndDt");
                // No rule ties CommEndDt to CommStartDt, so an end earlier than the start is
                // stored without error.
                _CommEndDt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CommEndDt");
            }
        }
        private global::System.DateTime? _CommEndDt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.DateTime? CommNextStartDt
        {
            get
            {
                return _CommNextStartDt;
            }
            set
            {
                this.ReportPropertyChanging("CommNextStartDt");
                // Stored independently of the current CommStartDt and CommEndDt. Null simply
                // leaves this column empty.
                _CommNextStartDt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CommNextStartDt");
            }
        }
        private global::System.DateTime? _CommNextStartDt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.DateTime? CommNextEndDt
        {
            get
            {
                return _CommNextEndDt;
            }
            set
            {
                this.ReportPropertyChanging("CommNextEndDt");
                // Like the other three Comm dates, this carries no ordering check, so callers must
                // enforce any sequence themselves.
                _CommNextEndDt = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CommNextEndDt");
            }
        }
        private global::System.DateTime? _CommNextEndDt;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EmailID
        {
            get
            {
                return _EmailID;
            }
            set
            {
                this.ReportPropertyChanging("EmailID");
                // Kept as free text: any string or null is accepted, with no format check.
                _EmailID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EmailID");
            }
        }
        private global::System.String _EmailID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte AFlag
        {
            get
            {
                return _AFlag;
            }
            set
            {
                this.ReportPropertyChanging("AFlag");
                // AFlag is required and filled by the factory. Every byte value from 0 to 255
                // passes unchanged.
                _AFlag = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AFlag");
            }
        }
        private global::System.Byte _AFlag;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                this.ReportPropertyChanging("CreatedBy");
                // Nothing in this class fills CreatedBy or CreatedDate automatically, including
                // the factory, so callers must set both.
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.DateTime? CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                this.ReportPropertyChanging("CreatedDate");
                // A null CreatedDate is accepted, because the column is mapped as nullable.
                _CreatedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedDate");
            }
        }
        private global::System.DateTime? _CreatedDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Byte? StreamFlag
        {
            get
            {
                return _StreamFlag;
            }
            set
            {
                this.ReportPropertyChanging("StreamFlag");
                // Byte? allows null as well as 0 to 255. CenterType and AFlag are plain bytes and
                // read 0 when unassigned.
                _StreamFlag = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StreamFlag");
            }
        }
        private global::System.Byte? _StreamFlag;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DirectorName
        {
            get
            {
                return _DirectorName;
            }
            set
            {
                this.ReportPropertyChanging("DirectorName");
                // The name passed to both notifications must match the mapped member exactly,
                // because the tracker looks the member up by this string. Renaming the property
                // means changing both literals too.
                _DirectorName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DirectorName");
            }
        }
        private global::System.String _DirectorName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Individual_Firm_Name
        {
            get
            {
                return _Individual_Firm_Name;
            }
            set
            {
                this.ReportPropertyChanging("Individual_Firm_Name");
                // The underscores in Individual_Firm_Name are part of the mapped member name, and
                // both notification strings repeat them exactly.
                _Individual_Firm_Name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Individual_Firm_Name");
            }
        }
        private global::System.String _Individual_Firm_Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String KeyName
        {
            get
            {
                return _KeyName;
            }
            set
            {
                this.ReportPropertyChanging("KeyName");
                // Optional text column. Null and the empty string are stored as distinct values.
                _KeyName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("KeyName");
            }
        }
        private global::System.String _KeyName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String InchargeName
        {
            get
            {
                return _InchargeName;
            }
            set
            {
                this.ReportPropertyChanging("InchargeName");
                // Accepts null, so a center row can exist without this value being known.
                _InchargeName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("InchargeName");
            }
        }
        private global::System.String _InchargeName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String InchargeSignImgName
        {
            get
            {
                return _InchargeSignImgName;
            }
            set
            {
                this.ReportPropertyChanging("InchargeSignImgName");
                // Holds only a string. This class reads no file and checks nothing about what the
                // value refers to.
                _InchargeSignImgName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("InchargeSignImgName");
            }
        }
        private global::System.String _InchargeSignImgName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CenterAddress
        {
            get
            {
                return _CenterAddress;
            }
            set
            {
                this.ReportPropertyChanging("CenterAddress");
                // Accepts text of any length, since no length rule is applied here.
                _CenterAddress = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CenterAddress");
            }
        }
        private global::System.String _CenterAddress;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Int64? LastStdKeyID
        {
            get
            {
                return _LastStdKeyID;
            }
            set
            {
                this.ReportPropertyChanging("LastStdKeyID");
                // Int64? covers null and the full signed 64-bit range, and the class applies no
                // bounds check.
                _LastStdKeyID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastStdKeyID");
            }
        }
        private global::System.Int64? _LastStdKeyID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Byte? IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                this.ReportPropertyChanging("IsActive");
                // IsActive here is a nullable byte, whereas tbl_CenterGroupDetails.IsActive is a
                // nullable Boolean. Code that compares the two must convert between them.
                _IsActive = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsActive");
            }
        }
        private global::System.Byte? _IsActive;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String OfficeEmailID
        {
            get
            {
                return _OfficeEmailID;
            }
            set
            {
                this.ReportPropertyChanging("OfficeEmailID");
                // Stored with no format check, exactly like EmailID, and separate from it.
                _OfficeEmailID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OfficeEmailID");
            }
        }
        private global::System.String _OfficeEmailID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String OfficeEmailPassword
        {
            get
            {
                return _OfficeEmailPassword;
            }
            set
            {
                this.ReportPropertyChanging("OfficeEmailPassword");
                // Carries DataMemberAttribute like every other column, so it is included whenever
                // this entity goes through data-contract serialization.
                _OfficeEmailPassword = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OfficeEmailPassword");
            }
        }
        private global::System.String _OfficeEmailPassword;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Acc_CenterCode
        {
            get
            {
                return _Acc_CenterCode;
            }
            set
            {
                this.ReportPropertyChanging("Acc_CenterCode");
                // Separate from CenterCode. Unlike CenterCode, this column accepts null.
                _Acc_CenterCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Acc_CenterCode");
            }
        }
        private global::System.String _Acc_CenterCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Boolean? IsAuto
        {
            get
            {
                return _IsAuto;
            }
            set
            {
                this.ReportPropertyChanging("IsAuto");
                // Boolean? has three states: true, false and null. A new object holds null until
                // the property is assigned.
                _IsAuto = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsAuto");
            }
        }
        private global::System.Boolean? _IsAuto;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String BankName
        {
            get
            {
                return _BankName;
            }
            set
            {
                this.ReportPropertyChanging("BankName");
                // BankName, CreditCardBank and BankNameMed are three separate nullable text
                // columns. Setting one leaves the others untouched.
                _BankName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BankName");
            }
        }
        private global::System.String _BankName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CreditCardBank
        {
            get
            {
                return _CreditCardBank;
            }
            set
            {
                this.ReportPropertyChanging("CreditCardBank");
                // Independent of BankName. Null leaves this column empty.
                _CreditCardBank = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreditCardBank");
            }
        }
        private global::System.String _CreditCardBank;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String BankNameMed
        {
            get
            {
                return _BankNameMed;
            }
            set
            {
                this.ReportPropertyChanging("BankNameMed");
                // Nullable text, validated only for null-permission, which is granted.
                _BankNameMed = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BankNameMed");
            }
        }
        private global::System.String _BankNameMed;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ServiceTaxNo
        {
            get
            {
                return _ServiceTaxNo;
            }
            set
            {
                this.ReportPropertyChanging("ServiceTaxNo");
                // Held as text, so any characters are kept as supplied.
                _ServiceTaxNo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ServiceTaxNo");
            }
        }
        private global::System.String _ServiceTaxNo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CINNO
        {
            get
            {
                return _CINNO;
            }
            set
            {
                this.ReportPropertyChanging("CINNO");
                // Nullable string stored unchanged.
                _CINNO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CINNO");
            }
        }
        private global::System.String _CINNO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Int32? R_ID
        {
            get
            {
                return _R_ID;
            }
            set
            {
                this.ReportPropertyChanging("R_ID");
                // Int32? with no range check. Null is a distinct value from 0.
                _R_ID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("R_ID");
            }
        }
        private global::System.Int32? _R_ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Pincode
        {
            get
            {
                return _Pincode;
            }
            set
            {
                this.ReportPropertyChanging("Pincode");
                // Held as text, so a value such as "0070" keeps its leading zeros, which a numeric
                // column would drop.
                _Pincode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Pincode");
            }
        }
        private global::System.String _Pincode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Logo
        {
            get
            {
                return _Logo;
            }
            set
            {
                this.ReportPropertyChanging("Logo");
                // Only the string is stored. This class loads nothing from it.
                _Logo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Logo");
            }
        }
        private global::System.String _Logo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.DateTime? CenterOpeningDate
        {
            get
            {
                return _CenterOpeningDate;
            }
            set
            {
                this.ReportPropertyChanging("CenterOpeningDate");
                // Nullable date, unrelated in code to the Comm dates or to CreatedDate.
                _CenterOpeningDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CenterOpeningDate");
            }
        }
        private global::System.DateTime? _CenterOpeningDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String BMemail
        {
            get
            {
                return _BMemail;
            }
            set
            {
                this.ReportPropertyChanging("BMemail");
                // BMemail, ACCemail and EDPemail are separate nullable strings. None of them is
                // checked for format.
                _BMemail = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BMemail");
            }
        }
        private global::System.String _BMemail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ACCemail
        {
            get
            {
                return _ACCemail;
            }
            set
            {
                this.ReportPropertyChanging("ACCemail");
                // Independent of EmailID and OfficeEmailID, and stored as given.
                _ACCemail = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ACCemail");
            }
        }
        private global::System.String _ACCemail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EDPemail
        {
            get
            {
                return _EDPemail;
            }
            set
            {
                this.ReportPropertyChanging("EDPemail");
                // The last mapped column of this entity. Like the others, it notifies before and
                // after the write.
                _EDPemail = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EDPemail");
            }
        }
        private global::System.String _EDPemail;

        #endregion

    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Redis.Data", Name="tbl_CenterGroupDetails")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class tbl_CenterGroupDetails : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tbl_CenterGroupDetails object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static tbl_CenterGroupDetails Createtbl_CenterGroupDetails(global::System.Int32 id)
        {
            // Only the key is required, because every other column of this entity is nullable. A
            // row can therefore be created from an ID alone.
            tbl_CenterGroupDetails tbl_CenterGroupDetails = new tbl_CenterGroupDetails();
            // With id 0, the guard in the ID setter sees no change from the field's default of 0
            // and raises nothing. ID still reads 0, which is the requested value.
            tbl_CenterGroupDetails.ID = id;
            return tbl_CenterGroupDetails;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Integer equality guard: reassigning the same ID is a no-op, which avoids the
                // tracker's rejection of key changes on attached entities.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    // For an int, SetValidValue returns the value unchanged, so every Int32 is a
                    // valid key here.
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Starts at 0 on any new instance until the factory or setter assigns it.
        /// </summary>
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UsCenterID
        {
            get
            {
                return _UsCenterID;
            }
            set
            {
                this.ReportPropertyChanging("UsCenterID");
                // This is a string like tbl_CenterDetails.CenterID, but no association or
                // navigation property links the two here. The class does not check that the value
                // names an existing center.
                _UsCenterID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UsCenterID");
            }
        }
        private global::System.String _UsCenterID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RoleIdCenter
        {
            get
            {
                return _RoleIdCenter;
            }
            set
            {
                this.ReportPropertyChanging("RoleIdCenter");
                // Nullable string, accepted without any lookup or format check.
                _RoleIdCenter = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RoleIdCenter");
            }
        }
        private global::System.String _RoleIdCenter;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GroupId
        {
            get
            {
                return _GroupId;
            }
            set
            {
                this.ReportPropertyChanging("GroupId");
                // Stored as a string even though it is an identifier, so "01" and "1" are
                // different values.
                _GroupId = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("GroupId");
            }
        }
        private global::System.String _GroupId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                this.ReportPropertyChanging("CreatedBy");
                // As in tbl_CenterDetails, this is left for callers to fill.
                _CreatedBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CreatedBy");
            }
        }
        private global::System.String _CreatedBy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.DateTime? CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                this.ReportPropertyChanging("CreatedDate");
                // Null is accepted, so a group row can omit its creation time.
                _CreatedDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CreatedDate");
            }
        }
        private global::System.DateTime? _CreatedDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Boolean? IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                this.ReportPropertyChanging("IsActive");
                // A nullable Boolean, unlike the byte-typed IsActive on tbl_CenterDetails, so
                // null, true and false are its only states.
                _IsActive = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsActive");
            }
        }
        private global::System.Boolean? _IsActive;

        #endregion

    }
 
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Redis.Data", Name="tbl_CityNew")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class tbl_CityNew : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tbl_CityNew object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static tbl_CityNew Createtbl_CityNew(global::System.Int32 id)
        {
            // As with the other factories, only the key is filled, through the guarded setter.
            tbl_CityNew tbl_CityNew = new tbl_CityNew();
            tbl_CityNew.ID = id;
            return tbl_CityNew;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Same guard as the other keys: an unchanged ID reports nothing, so re-setting it
                // on an attached entity cannot trip the key-change check.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String city
        {
            get
            {
                return _city;
            }
            set
            {
                this.ReportPropertyChanging("city");
                // The notification string is the lower-case "city", matching the property name
                // exactly. A mismatch in case would fail the tracker's lookup.
                _city = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("city");
            }
        }
        private global::System.String _city;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String stateID
        {
            get
            {
                return _stateID;
            }
            set
            {
                this.ReportPropertyChanging("stateID");
                // Typed as a string although its name ends in ID, so comparisons with numeric
                // identifiers need a conversion.
                _stateID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("stateID");
            }
        }
        private global::System.String _stateID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String cityCode
        {
            get
            {
                return _cityCode;
            }
            set
            {
                this.ReportPropertyChanging("cityCode");
                // Nullable text with no uniqueness or format enforcement in this class.
                _cityCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("cityCode");
            }
        }
        private global::System.String _cityCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SaleForceId
        {
            get
            {
                return _SaleForceId;
            }
            set
            {
                this.ReportPropertyChanging("SaleForceId");
                // Spelled SaleForceId with a capital F here, while tbl_ClassStudying uses
                // SaleforceId. Code touching both must use each class's own spelling.
                _SaleForceId = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SaleForceId");
            }
        }
        private global::System.String _SaleForceId;

        #endregion

    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Redis.Data", Name="tbl_ClassStudying")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public class tbl_ClassStudying : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new tbl_ClassStudying object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static tbl_ClassStudying Createtbl_ClassStudying(global::System.Int32 id)
        {
            // Builds an instance with only its key. StreamID, ClassStudying, isActive and
            // SaleforceId stay null until set.
            tbl_ClassStudying tbl_ClassStudying = new tbl_ClassStudying();
            tbl_ClassStudying.ID = id;
            return tbl_ClassStudying;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Guarded like every key setter here, so a repeated assignment of the same ID
                // raises no notifications.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String StreamID
        {
            get
            {
                return _StreamID;
            }
            set
            {
                this.ReportPropertyChanging("StreamID");
                // Stored as a nullable string. No association to another entity is declared for
                // it.
                _StreamID = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("StreamID");
            }
        }
        private global::System.String _StreamID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ClassStudying
        {
            get
            {
                return _ClassStudying;
            }
            set
            {
                this.ReportPropertyChanging("ClassStudying");
                // A property with the same word as the class name's suffix. The notification
                // string "ClassStudying" refers to this property, not the type.
                _ClassStudying = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ClassStudying");
            }
        }
        private global::System.String _ClassStudying;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Boolean? isActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                this.ReportPropertyChanging("isActive");
                // The lower-case isActive is the mapped member name, and both notification strings
                // must keep that exact casing.
                _isActive = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("isActive");
            }
        }
        private global::System.Boolean? _isActive;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SaleforceId
        {
            get
            {
                return _SaleforceId;
            }
            set
            {
                this.ReportPropertyChanging("SaleforceId");
                // Lower-case f here, unlike SaleForceId on tbl_CityNew. Both are nullable strings
                // stored unchanged.
                _SaleforceId = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SaleforceId");
            }
        }
        private global::System.String _SaleforceId;

        #endregion
        
    }

    #endregion
    
}
