/*
 * Defines plain mutable data holders, each a class whose private fields are exposed one-for-one
 * through get/set properties with no validation, conversion or other logic. None of the types
 * calls another, shares state or needs any order of calls: values are stored exactly as assigned
 * and read back unchanged. Until assigned, every field keeps its language default, so string
 * properties read as null, SchoolDetails.ID as 0 and ISActive as false. Several classes repeat
 * property names such as CourseID, STRM, acad_group and acad_career, but there is no shared base
 * class or interface, so values must be copied between types property by property.
 */
using System;

namespace Redis.Data.Common
{
    /// <summary>
    /// The Serializable attribute applies only to ErpCourse, not to the classes below it.
    /// Serializers that require the attribute can write all nine string fields of this class, and
    /// any field never set comes back as null.
    /// </summary>
    [Serializable]
    public class ErpCourse
    {
        /// <summary>
        /// Each backing field is touched only through its matching property, so a field and its
        /// property always hold the same value.
        /// </summary>
        private string _CourseId;
        private string _CourseName;
        private string _SaleForceId;
        /// <summary>
        /// ACAD_GROUP and ACAD_CAREER are upper case here, while CourseCategory, Erp_AcadProg and
        /// ERPAcadProgPlan use acad_group and acad_career. Case-sensitive name mapping treats these
        /// as different names.
        /// </summary>
        private string _ACAD_GROUP;
        private string _ACAD_CAREER;
        private string _crse_attr_value;
        private string _Business_Unit;
        private string _year;
        private string _descr10;

        public string CourseId
        {
            get { return _CourseId; }
            set { _CourseId = value; }
        }

        public string CourseName
        {
            get { return _CourseName; }
            set { _CourseName = value; }
        }

        public string SaleForceId
        {
            get { return _SaleForceId; }
            set { _SaleForceId = value; }
        }

        public string ACAD_GROUP
        {
            get { return _ACAD_GROUP; }
            set { _ACAD_GROUP = value; }
        }
        public string ACAD_CAREER
        {
            get { return _ACAD_CAREER; }
            set { _ACAD_CAREER = value; }
        }
        public string crse_attr_value
        {
            get { return _crse_attr_value; }
            set { _crse_attr_value = value; }
        }
        public string Business_Unit
        {
            get { return _Business_Unit; }
            set { _Business_Unit = value; }
        }
        /// <summary>
        /// year is stored as text, so no range or format check is made. An empty string or any
        /// other text is kept as given.
        /// </summary>
        public string year
        {
            get { return _year; }
            set { _year = value; }
        }
        public string descr10
        {
            get { return _descr10; }
            set { _descr10 = value; }
        }
    }

    /// <summary>
    /// CourseCategory shares the names year and CourseName with ErpCourse. Because the two are
    /// separate types with no conversion between them, nothing here copies values from one to the
    /// other.
    /// </summary>
    public class CourseCategory
    {
        private string _CourseTypeId;
        private string _year;
        private string _CourseName;
        private string _CourseAttribute;
        private string _acad_group;
        private string _acad_career;

        public string CourseTypeId
        {
            get { return _CourseTypeId; }
            set { _CourseTypeId = value; }
        }
        public string year
        {
            get { return _year; }
            set { _year = value; }
        }

        public string CourseName
        {
            get { return _CourseName; }
            set { _CourseName = value; }
        }

        public string CourseAttribute
        {
            get { return _CourseAttribute; }
            set { _CourseAttribute = value; }
        }

        public string acad_group
        {
            get { return _acad_group; }
            set { _acad_group = value; }
        }

        public string acad_career
        {
            get { return _acad_career; }
            set { _acad_career = value; }
        }
    }

    /// <summary>
    /// SchoolDetails is the only class with non-string fields. A fresh instance reports ID 0 and
    /// ISActive false rather than null, so callers cannot tell an unset value from a real zero or
    /// false.
    /// </summary>
    public class SchoolDetails
    {
        private string _School;
        private string _State;
        private string _City;
        /// <summary>
        /// The field is named _Id but the property is ID. Reflection or name-based binding sees
        /// only the property name ID.
        /// </summary>
        private int _Id;
        private bool _ISActive;
        private string _SaleForceId;
        private string _ERPId;
        private string _Centerid;

        public string School
        {
            get { return _School; }
            set { _School = value; }
        }

        public string State
        {
            get { return _State; }
            set { _State = value; }
        }

        public string City
        {
            get { return _City; }
            set { _City = value; }
        }

        public int ID
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public bool ISActive
        {
            get { return _ISActive; }
            set { _ISActive = value; }
        }

        public string SaleForceId
        {
            get { return _SaleForceId; }
            set { _SaleForceId = value; }
        }

        public string ERPId
        {
            get { return _ERPId; }
            set { _ERPId = value; }
        }
        /// <summary>
        /// Centerid here differs only in letter case from BusinessUnit.centerID, so case-sensitive
        /// mapping will not match the two.
        /// </summary>
        public string Centerid
        {
            get { return _Centerid; }
            set { _Centerid = value; }
        }


    }

    /// <summary>
    /// Erp_State keeps its code, name and country as independent strings. Nothing checks that they
    /// agree with one another.
    /// </summary>
    public class Erp_State
    {
        private string _StateCode;
        private string _StateName;
        private string _Country;

        public string StateCode
        {
            get { return _StateCode; }
            set { _StateCode = value; }
        }

        public string StateName
        {
            get { return _StateName; }
            set { _StateName = value; }
        }

        public string Country
        {
            get { return _Country; }
            set { _Country = value; }
        }
    }

    /// <summary>
    /// Erp_City holds State and Country as plain strings, not as a reference to an Erp_State
    /// object. Any link between a city and its state must be made by comparing those string values.
    /// </summary>
    public class Erp_City
    {
        private string _CityCode;
        private string _CityName;
        private string _SaleforceID;
        private string _Country;
        private string _State;


        public string CityCode
        {
            get { return _CityCode; }
            set { _CityCode = value; }
        }

        public string CityName
        {
            get { return _CityName; }
            set { _CityName = value; }
        }
        /// <summary>
        /// SaleforceID is spelled with a lower-case f here and in ERPAcadCarrer, but as SaleForceId
        /// in ErpCourse, SchoolDetails and BusinessUnit. Case-sensitive mapping needs the exact
        /// spelling for each class.
        /// </summary>
        public string SaleforceID
        {
            get { return _SaleforceID; }
            set { _SaleforceID = value; }
        }
        public string Country
        {
            get { return _Country; }
            set { _Country = value; }
        }

        public string State
        {
            get { return _State; }
            set { _State = value; }
        }


    }

    /// <summary>
    /// Erp_Occupation's ID is a string, whereas SchoolDetails.ID is an int. Comparing the two
    /// requires an explicit conversion, and a non-numeric string would fail such a conversion.
    /// </summary>
    public class Erp_Occupation
    {
        private string _ID;
        private string _OccupationName;

        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public string OccupationName
        {
            get { return _OccupationName; }
            set { _OccupationName = value; }
        }
    }

    /// <summary>
    /// ErpTerm pairs a description with StrmId. Erp_AcadProg, Erp_AcadPlan and ERPAcadProgPlan each
    /// carry a property named STRM, but no code here ties those to StrmId.
    /// </summary>
    public class ErpTerm
    {
        private string _Decription;
        private string _StrmId;

        public string Decription
        {
            get { return _Decription; }
            set { _Decription = value; }
        }
        public string StrmId
        {
            get { return _StrmId; }
            set { _StrmId = value; }
        }
    }

    /// <summary>
    /// Erp_AcadProg shares five property names with ERPAcadProgPlan: acad_group, acad_career,
    /// business_unit, CourseID and STRM. Each type keeps its own copy of these values.
    /// </summary>
    public class Erp_AcadProg
    {
        private string _ProgID;
        private string _ProgName;
        private string _acad_group;
        private string _acad_career;
        private string _business_unit;
        private string _CourseID;
        private string _STRM;

        public string ProgID
        {
            get { return _ProgID; }
            set { _ProgID = value; }
        }
        public string ProgName
        {
            get { return _ProgName; }
            set { _ProgName = value; }
        }
        public string acad_group
        {
            get { return _acad_group; }
            set { _acad_group = value; }
        }

        public string acad_career
        {
            get { return _acad_career; }
            set { _acad_career = value; }
        }

        public string business_unit
        {
            get { return _business_unit; }
            set { _business_unit = value; }
        }

        public string CourseID
        {
            get { return _CourseID; }
            set { _CourseID = value; }
        }
        public string STRM
        {
            get { return _STRM; }
            set { _STRM = value; }
        }

    }

    /// <summary>
    /// Erp_AcadPlan stores ProgramName as text rather than a program ID, so it holds no key that
    /// leads directly to an Erp_AcadProg instance.
    /// </summary>
    public class Erp_AcadPlan
    {
        private string _PlanID;
        private string _PlanName;
        private string _ProgramName;
        private string _CourseID;
        private string _STRM;

        public string PlanID
        {
            get { return _PlanID; }
            set { _PlanID = value; }
        }

        public string PlanName
        {
            get { return _PlanName; }
            set { _PlanName = value; }
        }

        public string ProgramName
        {
            get { return _ProgramName; }
            set { _ProgramName = value; }
        }

        public string CourseID
        {
            get { return _CourseID; }
            set { _CourseID = value; }
        }

        public string STRM
        {
            get { return _STRM; }
            set { _STRM = value; }
        }


    }
    /// <summary>
    /// BusinessUnit stores all five values as strings. centerID differs only in case from
    /// SchoolDetails.Centerid.
    /// </summary>
    public class BusinessUnit
    {
        private string _BranchCode;
        private string _BranchName;
        private string _SaleForceId;
        private string _strcampusid;
        private string _centerID;

        public string BranchCode
        {
            get { return _BranchCode; }
            set { _BranchCode = value; }
        }

        public string BranchName
        {
            get { return _BranchName; }
            set { _BranchName = value; }
        }
        public string SaleForceId
        {
            get { return _SaleForceId; }
            set { _SaleForceId = value; }
        }

        public string strcampusid
        {
            get { return _strcampusid; }
            set { _strcampusid = value; }
        }

        public string centerID
        {
            get { return _centerID; }
            set { _centerID = value; }
        }

    }

    /// <summary>
    /// ERPAcadCarrer has just two string properties, and both stay null until set.
    /// </summary>
    public class ERPAcadCarrer
    {
        private string _Name;
        private string _SaleforceID;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public string SaleforceID
        {
            get { return _SaleforceID; }
            set { _SaleforceID = value; }
        }
    }

    /// <summary>
    /// ERPAcadProgPlan combines PlanName and ProgramName, as in Erp_AcadPlan, with the group,
    /// career and business unit values found in Erp_AcadProg. It carries neither PlanID nor ProgID,
    /// so records can only be matched to those types by name or course values.
    /// </summary>
    public class ERPAcadProgPlan
    {
        private string _PlanName;
        private string _ProgramName;
        private string _CourseID;
        private string _STRM;
        private string _acad_group;
        private string _acad_career;
        private string _business_unit;

        public string PlanName
        {
            get { return _PlanName; }
            set { _PlanName = value; }
        }

        public string ProgramName
        {
            get { return _ProgramName; }
            set { _ProgramName = value; }
        }

        public string CourseID
        {
            get { return _CourseID; }
            set { _CourseID = value; }
        }

        public string STRM
        {
            get { return _STRM; }
            set { _STRM = value; }
        }

        public string acad_group
        {
            get { return _acad_group; }
            set { _acad_group = value; }
        }

        public string acad_career
        {
            get { return _acad_career; }
            set { _acad_career = value; }
        }

        public string business_unit
        {
            get { return _business_unit; }
            set { _business_unit = value; }
        }
    }

    /// <summary>
    /// Applicationcheck pairs a CourseID with an Attribute string. Like every string property in
    /// this file, both start as null and accept any value, including empty.
    /// </summary>
    public class Applicationcheck
    {
        private string _CourseID;
        private string _Attribute;
        public string CourseID
        {
            get { return _CourseID; }
            set { _CourseID = value; }
        }
        public string Attribute
        {
            get { return _Attribute; }
            set { _Attribute = value; }
        }
    }
}
