/*
 * Exposes the database model as an Entity Framework ObjectContext with three kinds of members.
 * Each typed query set is created on first read and then cached for the life of the context. Each
 * AddTo method queues a new entity for insertion under its entity set name. The remaining methods
 * run mapped database functions and return their rows. Every constructor passes the same default
 * container name, RedisEntity, to the base context, which is what lets the short set and function
 * names below resolve. Added entities reach the database only when SaveChanges is called on the
 * same instance.
 */
using System;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.EntityClient;

namespace Redis.Data
{
    /// <summary>
    /// One instance is one unit of work: the cached sets, the entities added through the AddTo
    /// methods and any tracked edits all belong to it. A second instance will not see entities
    /// added to the first until they are saved.
    /// </summary>
    public class RedisEntity : ObjectContext
    {
        /// <summary>
        /// Looks up the connection string named RedisEntity in the application configuration. The
        /// second argument sets the default container, so the set names used below need no
        /// container prefix.
        /// </summary>
        public RedisEntity()
            : base("name=RedisEntity", "RedisEntity")
        {
            // Set in every constructor so navigation properties load on first access, whichever
            // constructor built the context.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Accepts either a full entity connection string or a name= reference to one. The
        /// container name stays fixed at RedisEntity, so set name resolution works the same as in
        /// the parameterless constructor.
        /// </summary>
        public RedisEntity(string connectionString)
            : base(connectionString, "RedisEntity")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Wraps an EntityConnection the caller already built instead of building one from a
        /// string. That connection's model must still contain the RedisEntity container for the set
        /// names to resolve.
        /// </summary>
        public RedisEntity(EntityConnection connection)
            : base(connection, "RedisEntity")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Null until tbl_CenterDetails is first read. From then on, the same ObjectSet is returned
        /// for the rest of the context's life.
        /// </summary>
        private ObjectSet<tbl_CenterDetails> _tbl_CenterDetails;
        public ObjectSet<tbl_CenterDetails> tbl_CenterDetails
        {
            get
            {
                // The null check makes creation happen once per context. Two reads return the same
                // instance, and both are bound to this context's tracking.
                if (_tbl_CenterDetails  == null)
                {
                    // The string is the entity set name inside the default container. A name that
                    // is not in the model makes this call fail on first access rather than when
                    // the context is constructed.
                    _tbl_CenterDetails = base.CreateObjectSet<tbl_CenterDetails>("tbl_CenterDetails");
                }
                return _tbl_CenterDetails;
            }
        }

        private ObjectSet<tbl_CityNew> _tbl_CityNew;
        public ObjectSet<tbl_CityNew> tbl_CityNew
        {
            get
            {
                if (_tbl_CityNew  == null)
                {
                    _tbl_CityNew = base.CreateObjectSet<tbl_CityNew>("tbl_CityNew");
                }
                return _tbl_CityNew;
            }
        }

        private ObjectSet<tbl_CrsHeadType> _tbl_CrsHeadType;
        public ObjectSet<tbl_CrsHeadType> tbl_CrsHeadType
        {
            get
            {
                if (_tbl_CrsHeadType  == null)
                {
                    _tbl_CrsHeadType = base.CreateObjectSet<tbl_CrsHeadType>("tbl_CrsHeadType");
                }
                return _tbl_CrsHeadType;
            }
        }

        /// <summary>
        /// Same lazy pattern as tbl_CenterDetails; every set property below behaves identically
        /// apart from its type and set name.
        /// </summary>
        private ObjectSet<tbl_State> _tbl_State;
        public ObjectSet<tbl_State> tbl_State
        {
            get
            {
                if (_tbl_State  == null)
                {
                    _tbl_State = base.CreateObjectSet<tbl_State>("tbl_State");
                }
                return _tbl_State;
            }
        }

        private ObjectSet<tbl_ClassStudying> _tbl_ClassStudying;
        public ObjectSet<tbl_ClassStudying> tbl_ClassStudying
        {
            get
            {
                if (_tbl_ClassStudying  == null)
                {
                    _tbl_ClassStudying = base.CreateObjectSet<tbl_ClassStudying>("tbl_ClassStudying");
                }
                return _tbl_ClassStudying;
            }
        }

        private ObjectSet<tbl_CourseDocument> _tbl_CourseDocument;
        public ObjectSet<tbl_CourseDocument> tbl_CourseDocument
        {
            get
            {
                if (_tbl_CourseDocument  == null)
                {
                    _tbl_CourseDocument = base.CreateObjectSet<tbl_CourseDocument>("tbl_CourseDocument");
                }
                return _tbl_CourseDocument;
            }
        }

        private ObjectSet<tbl_EnquiryType> _tbl_EnquiryType;
        public ObjectSet<tbl_EnquiryType> tbl_EnquiryType
        {
            get
            {
                if (_tbl_EnquiryType  == null)
                {
                    _tbl_EnquiryType = base.CreateObjectSet<tbl_EnquiryType>("tbl_EnquiryType");
                }
                return _tbl_EnquiryType;
            }
        }

        private ObjectSet<tbl_Grade> _tbl_Grade;
        public ObjectSet<tbl_Grade> tbl_Grade
        {
            get
            {
                if (_tbl_Grade  == null)
                {
                    _tbl_Grade = base.CreateObjectSet<tbl_Grade>("tbl_Grade");
                }
                return _tbl_Grade;
            }
        }

        private ObjectSet<tbl_Salutation> _tbl_Salutation;
        public ObjectSet<tbl_Salutation> tbl_Salutation
        {
            get
            {
                if (_tbl_Salutation  == null)
                {
                    _tbl_Salutation = base.CreateObjectSet<tbl_Salutation>("tbl_Salutation");
                }
                return _tbl_Salutation;
            }
        }

        private ObjectSet<tbl_SmsTemplate> _tbl_SmsTemplate;
        public ObjectSet<tbl_SmsTemplate> tbl_SmsTemplate
        {
            get
            {
                if (_tbl_SmsTemplate  == null)
                {
                    _tbl_SmsTemplate = base.CreateObjectSet<tbl_SmsTemplate>("tbl_SmsTemplate");
                }
                return _tbl_SmsTemplate;
            }
        }

        private ObjectSet<tbl_Source> _tbl_Source;
        public ObjectSet<tbl_Source> tbl_Source
        {
            get
            {
                if (_tbl_Source  == null)
                {
                    _tbl_Source = base.CreateObjectSet<tbl_Source>("tbl_Source");
                }
                return _tbl_Source;
            }
        }

        private ObjectSet<tbl_SourceType> _tbl_SourceType;
        public ObjectSet<tbl_SourceType> tbl_SourceType
        {
            get
            {
                if (_tbl_SourceType  == null)
                {
                    _tbl_SourceType = base.CreateObjectSet<tbl_SourceType>("tbl_SourceType");
                }
                return _tbl_SourceType;
            }
        }

        private ObjectSet<tbl_Stream> _tbl_Stream;
        public ObjectSet<tbl_Stream> tbl_Stream
        {
            get
            {
                if (_tbl_Stream  == null)
                {
                    _tbl_Stream = base.CreateObjectSet<tbl_Stream>("tbl_Stream");
                }
                return _tbl_Stream;
            }
        }

        /// <summary>
        /// The set name SyncDetials differs from the entity type name SyncDetial. The set name is
        /// the one the model uses and must be kept as spelled here, in AddToSyncDetials and in the
        /// model.
        /// </summary>
        private ObjectSet<SyncDetial> _SyncDetials;
        public ObjectSet<SyncDetial> SyncDetials
        {
            get
            {
                if (_SyncDetials  == null)
                {
                    _SyncDetials = base.CreateObjectSet<SyncDetial>("SyncDetials");
                }
                return _SyncDetials;
            }
        }

        private ObjectSet<tbl_StdMaster> _tbl_StdMaster;
        public ObjectSet<tbl_StdMaster> tbl_StdMaster
        {
            get
            {
                if (_tbl_StdMaster  == null)
                {
                    _tbl_StdMaster = base.CreateObjectSet<tbl_StdMaster>("tbl_StdMaster");
                }
                return _tbl_StdMaster;
            }
        }

        private ObjectSet<tbl_EnquiryStatus> _tbl_EnquiryStatus;
        public ObjectSet<tbl_EnquiryStatus> tbl_EnquiryStatus
        {
            get
            {
                if (_tbl_EnquiryStatus  == null)
                {
                    _tbl_EnquiryStatus = base.CreateObjectSet<tbl_EnquiryStatus>("tbl_EnquiryStatus");
                }
                return _tbl_EnquiryStatus;
            }
        }

        private ObjectSet<tbl_CenterGroupDetails> _tbl_CenterGroupDetails;
        public ObjectSet<tbl_CenterGroupDetails> tbl_CenterGroupDetails
        {
            get
            {
                if (_tbl_CenterGroupDetails  == null)
                {
                    _tbl_CenterGroupDetails = base.CreateObjectSet<tbl_CenterGroupDetails>("tbl_CenterGroupDetails");
                }
                return _tbl_CenterGroupDetails;
            }
        }

        /// <summary>
        /// As with SyncDetials, the set is SchoolDetails while the entity type is SchoolDetail.
        /// </summary>
        private ObjectSet<SchoolDetail> _SchoolDetails;
        public ObjectSet<SchoolDetail> SchoolDetails
        {
            get
            {
                if (_SchoolDetails  == null)
                {
                    _SchoolDetails = base.CreateObjectSet<SchoolDetail>("SchoolDetails");
                }
                return _SchoolDetails;
            }
        }

        /// <summary>
        /// The lower-case set name is kept exactly as written, both here and in
        /// AddTotbl_responsetype.
        /// </summary>
        private ObjectSet<tbl_responsetype> _tbl_responsetype;
        public ObjectSet<tbl_responsetype> tbl_responsetype
        {
            get
            {
                if (_tbl_responsetype  == null)
                {
                    _tbl_responsetype = base.CreateObjectSet<tbl_responsetype>("tbl_responsetype");
                }
                return _tbl_responsetype;
            }
        }
    
        /// <summary>
        /// Puts the entity into this context in the Added state under the tbl_CenterDetails set.
        /// Nothing is written until SaveChanges, and afterwards the entity stays tracked by this
        /// context.
        /// </summary>
        public void AddTotbl_CenterDetails(tbl_CenterDetails tbl_CenterDetails)
        {
            // The set name string must match the one used by the tbl_CenterDetails property,
            // otherwise the entity cannot be placed in a set.
            base.AddObject("tbl_CenterDetails", tbl_CenterDetails);
        }
    
        public void AddTotbl_CityNew(tbl_CityNew tbl_CityNew)
        {
            base.AddObject("tbl_CityNew", tbl_CityNew);
        }
    
        public void AddTotbl_CrsHeadType(tbl_CrsHeadType tbl_CrsHeadType)
        {
            base.AddObject("tbl_CrsHeadType", tbl_CrsHeadType);
        }
    
        public void AddTotbl_State(tbl_State tbl_State)
        {
            base.AddObject("tbl_State", tbl_State);
        }
    
        public void AddTotbl_ClassStudying(tbl_ClassStudying tbl_ClassStudying)
        {
            base.AddObject("tbl_ClassStudying", tbl_ClassStudying);
        }
    
        public void AddTotbl_CourseDocument(tbl_CourseDocument tbl_CourseDocument)
        {
            base.AddObject("tbl_CourseDocument", tbl_CourseDocument);
        }
    
        public void AddTotbl_EnquiryType(tbl_EnquiryType tbl_EnquiryType)
        {
            base.AddObject("tbl_EnquiryType", tbl_EnquiryType);
        }
    
        public void AddTotbl_Grade(tbl_Grade tbl_Grade)
        {
            base.AddObject("tbl_Grade", tbl_Grade);
        }
    
        public void AddTotbl_Salutation(tbl_Salutation tbl_Salutation)
        {
            base.AddObject("tbl_Salutation", tbl_Salutation);
        }
    
        public void AddTotbl_SmsTemplate(tbl_SmsTemplate tbl_SmsTemplate)
        {
            base.AddObject("tbl_SmsTemplate", tbl_SmsTemplate);
        }
    
        public void AddTotbl_Source(tbl_Source tbl_Source)
        {
            base.AddObject("tbl_Source", tbl_Source);
        }
    
        public void AddTotbl_SourceType(tbl_SourceType tbl_SourceType)
        {
            base.AddObject("tbl_SourceType", tbl_SourceType);
        }
    
        public void AddTotbl_Stream(tbl_Stream tbl_Stream)
        {
            base.AddObject("tbl_Stream", tbl_Stream);
        }
    
        /// <summary>
        /// Uses the set name SyncDetials, matching the SyncDetials property, not the type name.
        /// </summary>
        public void AddToSyncDetials(SyncDetial syncDetial)
        {
            base.AddObject("SyncDetials", syncDetial);
        }

        public void AddTotbl_StdMaster(tbl_StdMaster tbl_StdMaster)
        {
            base.AddObject("tbl_StdMaster", tbl_StdMaster);
        }

        public void AddTotbl_EnquiryStatus(tbl_EnquiryStatus tbl_EnquiryStatus)
        {
            base.AddObject("tbl_EnquiryStatus", tbl_EnquiryStatus);
        }

        public void AddTotbl_CenterGroupDetails(tbl_CenterGroupDetails tbl_CenterGroupDetails)
        {
            base.AddObject("tbl_CenterGroupDetails", tbl_CenterGroupDetails);
        }

        /// <summary>
        /// An entity built with SchoolDetail.CreateSchoolDetail already has its required properties
        /// set before it is added here.
        /// </summary>
        public void AddToSchoolDetails(SchoolDetail schoolDetail)
        {
            base.AddObject("SchoolDetails", schoolDetail);
        }

        /// <summary>
        /// Last of the AddTo methods; like the others, it only queues the insert.
        /// </summary>
        public void AddTotbl_responsetype(tbl_responsetype tbl_responsetype)
        {
            base.AddObject("tbl_responsetype", tbl_responsetype);
        }


        /// <summary>
        /// Runs the LMS_USP_AllCourseName function import with two optional integer filters. Each
        /// null argument becomes a parameter declared with type int and no value, which reaches the
        /// database as NULL. The typed constructor is used because a parameter built from a null
        /// value would carry no type. For example, streamID 5 with courseHeadTypeID null sends
        /// StreamID = 5 and CourseHeadTypeID = NULL. What NULL means as a filter is decided in the
        /// database function.
        /// </summary>
        public ObjectResult<LMS_USP_AllCourseName_Result> LMS_USP_AllCourseName(Nullable<int> streamID, Nullable<int> courseHeadTypeID)
        {
            ObjectParameter streamIDParameter;
            if (streamID.HasValue)
            {
                streamIDParameter = new ObjectParameter("StreamID", streamID);
            }
            else
            {
                streamIDParameter = new ObjectParameter("StreamID", typeof(int));
            }
    
            ObjectParameter courseHeadTypeIDParameter;
            if (courseHeadTypeID.HasValue)
            {
                courseHeadTypeIDParameter = new ObjectParameter("CourseHeadTypeID", courseHeadTypeID);
            }
            else
            {
                courseHeadTypeIDParameter = new ObjectParameter("CourseHeadTypeID", typeof(int));
            }
    
            // The function name and the parameter names StreamID and CourseHeadTypeID must match
            // the model's function import. The returned ObjectResult can be enumerated only once.
            return base.ExecuteFunction<LMS_USP_AllCourseName_Result>("LMS_USP_AllCourseName", streamIDParameter, courseHeadTypeIDParameter);
        }
    
        /// <summary>
        /// Same null handling as LMS_USP_AllCourseName, for one string parameter. A null centerCode
        /// becomes a typed string parameter with no value.
        /// </summary>
        public ObjectResult<LMS_USP_GetRoleCenters_Result> LMS_USP_GetRoleCenters(string centerCode)
        {
            ObjectParameter centerCodeParameter;
            if (centerCode != null)
            {
                centerCodeParameter = new ObjectParameter("CenterCode", centerCode);
            }
            else
            {
                centerCodeParameter = new ObjectParameter("CenterCode", typeof(string));
            }
    
            return base.ExecuteFunction<LMS_USP_GetRoleCenters_Result>("LMS_USP_GetRoleCenters", centerCodeParameter);
        }
    
        /// <summary>
        /// Takes no parameters. Its result type, GetAllDataCacheNew_Result, is shared by the next
        /// three methods, so their rows can be handled by the same code.
        /// </summary>
        public ObjectResult<GetAllDataCacheNew_Result> GetAllDataCacheNew()
        {
            return base.ExecuteFunction<GetAllDataCacheNew_Result>("GetAllDataCacheNew");
        }
    
        /// <summary>
        /// The argument is sent unchanged as the single string parameter USIDds. Any handling of
        /// its content happens in the database function, not here.
        /// </summary>
        public ObjectResult<GetAllDataCacheNew_Result> GetUploadedStdDetails(string uSIDds)
        {
            ObjectParameter uSIDdsParameter;
            if (uSIDds != null)
            {
                uSIDdsParameter = new ObjectParameter("USIDds", uSIDds);
            }
            else
            {
                uSIDdsParameter = new ObjectParameter("USIDds", typeof(string));
            }
    
            return base.ExecuteFunction<GetAllDataCacheNew_Result>("GetUploadedStdDetails", uSIDdsParameter);
        }
    
        /// <summary>
        /// Filters by center and an optional date range. Each of the three arguments becomes NULL
        /// independently. For example, a center string with both dates null sends only centerID
        /// with a value. These parameter names are lower case, unlike StreamID, and must match the
        /// import as written.
        /// </summary>
        public ObjectResult<GetAllDataCacheNew_Result> GetAllDataCacheCenterWise(string centerID, Nullable<System.DateTime> fromdate, Nullable<System.DateTime> todate)
        {
            ObjectParameter centerIDParameter;
            if (centerID != null)
            {
                centerIDParameter = new ObjectParameter("centerID", centerID);
            }
            else
            {
                centerIDParameter = new ObjectParameter("centerID", typeof(string));
            }
    
            // The DateTime is passed as given, with no trimming of the time of day and no time
            // zone conversion. Whether todate is inclusive depends on the database function.
            ObjectParameter fromdateParameter;
            if (fromdate.HasValue)
            {
                fromdateParameter = new ObjectParameter("fromdate", fromdate);
            }
            else
            {
                fromdateParameter = new ObjectParameter("fromdate", typeof(System.DateTime));
            }
    
            ObjectParameter todateParameter;
            if (todate.HasValue)
            {
                todateParameter = new ObjectParameter("todate", todate);
            }
            else
            {
                todateParameter = new ObjectParameter("todate", typeof(System.DateTime));
            }
    
            return base.ExecuteFunction<GetAllDataCacheNew_Result>("GetAllDataCacheCenterWise", centerIDParameter, fromdateParameter, todateParameter);
        }
    
        /// <summary>
        /// Both the search type and the value are strings sent as-is. Which search types are
        /// accepted is decided in the database function.
        /// </summary>
        public ObjectResult<GetAllDataCacheNew_Result> GetAllDataCacheSerchBy(string searchType, string val)
        {
            ObjectParameter searchTypeParameter;
            if (searchType != null)
            {
                searchTypeParameter = new ObjectParameter("searchType", searchType);
            }
            else
            {
                searchTypeParameter = new ObjectParameter("searchType", typeof(string));
            }
    
            ObjectParameter valParameter;
            if (val != null)
            {
                valParameter = new ObjectParameter("val", val);
            }
            else
            {
                valParameter = new ObjectParameter("val", typeof(string));
            }
    
            return base.ExecuteFunction<GetAllDataCacheNew_Result>("GetAllDataCacheSerchBy", searchTypeParameter, valParameter);
        }
    
        /// <summary>
        /// Same date handling as GetAllDataCacheCenterWise, but the first argument is the Employess
        /// string and the rows come back as their own type, GetAllDataCacheConselorWise_Result.
        /// </summary>
        public ObjectResult<GetAllDataCacheConselorWise_Result> GetAllDataCacheConselorWise(string employess, Nullable<System.DateTime> fromdate, Nullable<System.DateTime> todate)
        {
            ObjectParameter employessParameter;
            if (employess != null)
            {
                employessParameter = new ObjectParameter("Employess", employess);
            }
            else
            {
                employessParameter = new ObjectParameter("Employess", typeof(string));
            }
    
            ObjectParameter fromdateParameter;
            if (fromdate.HasValue)
            {
                fromdateParameter = new ObjectParameter("fromdate", fromdate);
            }
            else
            {
                fromdateParameter = new ObjectParameter("fromdate", typeof(System.DateTime));
            }
    
            ObjectParameter todateParameter;
            if (todate.HasValue)
            {
                todateParameter = new ObjectParameter("todate", todate);
            }
            else
            {
                todateParameter = new ObjectParameter("todate", typeof(System.DateTime));
            }
    
            // The parameter name Employess is capitalised while fromdate and todate are not. Each
            // must match the function import exactly.
            return base.ExecuteFunction<GetAllDataCacheConselorWise_Result>("GetAllDataCacheConselorWise", employessParameter, fromdateParameter, todateParameter);
        }
    }
}
