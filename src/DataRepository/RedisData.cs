/*
 * Reads reference and student data from two stores: an Entity Framework object context
 * (RedisEntity), created once per instance and shared by every context-based method, and an Oracle
 * database reached through a connection string from app settings. The context-based methods mostly
 * project tables or stored procedure results into key/value pairs (ComboModel, ComboModelstring).
 * Many of them return the query without materializing it, so rows are read when the caller
 * enumerates. Each Oracle method opens its own connection, fills a DataTable from one fixed SELECT
 * over an ERP view, and copies each row's columns into a DTO list as strings. Error handling
 * varies: some methods append the exception text to a caller-supplied ref message and return null,
 * some return null without a message, and the rest let exceptions reach the caller. UpdateSync is
 * the only method that writes, saving one sync log row.
 */
using System;
using System.Collections.Generic;
using Redis.Data.Common;
using System.Configuration;

using System.Data;
using System.Linq;
using System.Data.Entity.Core.Objects;
using Oracle.ManagedDataAccess.Client;
namespace Redis.Data.DataRepository
{
    /// <summary>
    /// One instance holds one context for its lifetime, so all calls on an instance share that
    /// context's state, including the CommandTimeout that the Synch methods raise.
    /// </summary>
    class RedisData
    {
        /// <summary>
        /// Created in the constructor and used by every method that does not go to Oracle.
        /// </summary>
        private readonly RedisEntity _entities;
        /// <summary>
        /// Read from the ErpConnetion app setting as a field initializer, which runs before the
        /// constructor body; a missing key makes ToString throw while the object is being
        /// constructed.
        /// </summary>
        string connection = ConfigurationManager.AppSettings["ErpConnetion"].ToString();
        public RedisData()
        {
            _entities = new RedisEntity();
        }

        /// <summary>
        /// On failure the error text is appended after a GetAllDataCache:Error= prefix, keeping
        /// anything already in message, so one string can collect errors from several calls; null
        /// is returned, so callers must check for null before enumerating.
        /// </summary>
        public IEnumerable<GetAllDataCacheNew_Result> LmsDataCache(ref string message)
        {
            try
            {
                return _entities.GetAllDataCacheNew();
            }
            catch (Exception ex)
            {
                message = message + "GetAllDataCache:Error=" + ex.Message;
                return null;
            }
        }

        /// <summary>
        /// If GetAllDataCacheSerchBy throws, the exception is dropped and the null initial value is
        /// returned, so a null result is the only sign of failure.
        /// </summary>
        public IEnumerable<GetAllDataCacheNew_Result> GetStudentBySearchType(string searchType, string val)
        {
            IEnumerable<GetAllDataCacheNew_Result> lsStudentbyVouchar = null;
            try
            {
                lsStudentbyVouchar = _entities.GetAllDataCacheSerchBy(searchType, val);
            }
            catch (Exception ex)
            {


            }
            return lsStudentbyVouchar;
        }

        public string GetRoleCenters(string CenterID, ref string message)
        {
            try
            {
                // Joins the DivCenterID values into one comma-separated string; rows A, B and C
                // give "A,B,C", and a single row gives just that value. Aggregate without a seed
                // throws on an empty sequence, so a center with no rows lands in the catch and
                // returns null with the error in message.
                return _entities.LMS_USP_GetRoleCenters(CenterID).Select(r => r.DivCenterID).Aggregate((s, d) => s + "," + d);
            }
            catch (Exception ex)
            {
                message = message + ex.Message;
                return null;
            }
        }

        public IEnumerable<ComboModelstring> AllState(ref string message)
        {
            try
            {
                // Ordered by state code; the query is deferred, so it runs when the caller
                // enumerates it.
                return _entities.tbl_State.Select(r => new ComboModelstring { Key = r.code, Value = r.state }).OrderBy(r => r.Key);
            }
            catch (Exception ex)
            {
                message = message + ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Raises the context timeout to 3600 seconds (one hour) for the center-wise procedure; the
        /// value stays on the shared context for every later call on this instance. There is no
        /// catch here, so failures reach the caller.
        /// </summary>
        public IEnumerable<GetAllDataCacheNew_Result> SynchCenterWise(string centerID, DateTime fromdate, DateTime todate)
        {
            _entities.CommandTimeout = 3600;
            var students = _entities.GetAllDataCacheCenterWise(centerID, fromdate, todate);
            return students;
        }


        public IEnumerable<tbl_CityNew> AllCity(ref string message)
        {
            try
            {
                // The whole city set, unfiltered; City and SelectedCity return the same set
                // narrowed to one state.
                return _entities.tbl_CityNew;
            }
            catch (Exception ex)
            {
                message = message + ex.Message;
                return null;
            }
        }

        public IEnumerable<ComboModelstring> City(string stateID, ref string message)
        {


            try
            {
                // A state id with no cities yields an empty sequence, not null; pairs are ordered
                // by city code.
                return _entities.tbl_CityNew.Where(r => r.stateID == stateID).Select(r => new ComboModelstring
                {
                    Key = r.cityCode,
                    Value = r.city
                }).OrderBy(r => r.Key);
            }
            catch (Exception ex)
            {
                message = message + ex.Message;
                return null;
            }
        }

        public IEnumerable<tbl_Source> AllSource(ref string Message)
        {
            try
            {
                // Only sources whose IsActive is true; errors go into Message after a
                // tbl_SourceError: prefix.
                return _entities.tbl_Source.Where(x => x.IsActive == true);
            }
            catch (Exception ex)
            {
                Message = Message + "tbl_SourceError:" + ex.Message;
                return null;
            }
        }

        public List<ComboModel> GetAllSourceType()
        {
            // ToList runs the query at once, and there is no catch, so failures throw here rather
            // than during the caller's enumeration.
            List<ComboModel> listSourceType = _entities.tbl_SourceType.Select(x => new ComboModel { Key = x.Id, Value = x.SourceType }).ToList();
            return listSourceType;
        }

        /// <summary>
        /// Logs one sync run: dt is the start time, the end time is DateTime.Now when this is
        /// called, and message is stored as given.
        /// </summary>
        public void UpdateSync(DateTime dt, string message)
        {
            try
            {
                SyncDetial objSync = new SyncDetial()
               {
                   SynchMessage = message,
                   StartTime = dt,
                   EndTime = DateTime.Now
               };
                // AddObject only stages the row in the context; SaveChanges writes it. If either
                // step throws, the exception is caught and the caller cannot tell whether the row
                // was saved.
                _entities.SyncDetials.AddObject(objSync);
                _entities.SaveChanges();
            }
            catch (Exception ex)
            {


            }

        }


        public List<ComboModel> GetSalutation()
        {
            try
            {
                // Materialized with ToList; on failure null is returned and no message is
                // recorded.
                return _entities.tbl_Salutation.Select(r => new ComboModel { Value = r.Salutation, Key = r.ID }).ToList();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public IEnumerable<ComboModelstring> GetAllCenter()
        {
            try
            {
                // Keeps centers with CenterType 0 or 1 whose name does not contain dummy in any
                // letter case, because the name is lowered before the test; for example, a center
                // named Dummy Center is left out.
                return _entities.tbl_CenterDetails.Where(x => (x.CenterType == 0 || x.CenterType == 1) && (!x.CenterName.ToLower().Contains("dummy"))).Select(r => new ComboModelstring { Key = r.CenterID, Value = r.CenterName });
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        public IEnumerable<ComboModel> AllCourseType()
        {
            try
            {
                // Only course head types with Aflag 1; the id is cast to int to fit the ComboModel
                // key.
                return _entities.tbl_CrsHeadType.Where(r => r.Aflag == 1).Select(r => new ComboModel { Key = (int)(r.CrsHeadTypeID), Value = r.CrsHeadName });
            }
            catch (Exception ex)
            {

                return null;
            }
        }

        public IEnumerable<ComboModel> GetStream()
        {
            // Unfiltered, with no catch, so a failure surfaces when the caller enumerates.
            return _entities.tbl_Stream.Select(r => new ComboModel { Key = r.ID, Value = r.Stream });
        }


        public IEnumerable<ComboModel> GetGrade()
        {
            try
            {
                return _entities.tbl_Grade.Select(r => new ComboModel { Key = r.ID, Value = r.Grade });
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public IEnumerable<ComboModel> GetEnquiryType()
        {
            try
            {
                // Only enquiry types whose isActive is true.
                return _entities.tbl_EnquiryType.Where(x => x.isActive == true).Select(r => new ComboModel { Key = r.ID, Value = r.EnquiryType });
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public IEnumerable<ComboModelstring> GetEnquiryStatus()
        {
            try
            {
                // Key carries the EnquiryStatus column and Value carries ValueField, and consumers
                // read them in that order.
                return _entities.tbl_EnquiryStatus.Where(x => x.isActive == true).Select(r => new ComboModelstring { Key = r.EnquiryStatus, Value = r.ValueField });
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public IEnumerable<ComboModel> AllCourseInCenter(int? streamID, int? courseHeadTypeID)
        {

            try
            {
                // Both filters are nullable and are passed to LMS_USP_AllCourseName unchanged; the
                // procedure result's ID is cast to int for the key.
                return _entities.LMS_USP_AllCourseName(streamID, courseHeadTypeID).Select(r => new ComboModel
                {
                    Key = (int)r.ID,
                    Value = r.CourseName
                });
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public IEnumerable<ComboModelstring> GetDocs(string CourseID)
        {
            try
            {

                // Document name and path pairs for one course; an unknown course id gives an empty
                // sequence.
                return _entities.tbl_CourseDocument.Where(r => r.courseID == CourseID).Select(r => new ComboModelstring { Key = r.docName, Value = r.docPath });
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        public IEnumerable<ComboModel> getresponsetype()
        {

            // Only response types whose active column equals the string Y.
            return _entities.tbl_responsetype.Where(r => r.active == "Y").Select(r => new ComboModel { Key = r.id, Value = r.text });

        }


        public IEnumerable<ComboModelstring> GetTemplates(string CourseID)
        {
            try
            {
                // Template name to message text pairs for one course id.
                return _entities.tbl_SmsTemplate.Where(r => r.courseID == CourseID).Select(r => new ComboModelstring { Key = r.TemplateName, Value = r.TemplateMessage });
            }
            catch (Exception ex)
            {
                return null;
            }

        }

        public IEnumerable<ComboModel> GetClasses(string stream)
        {
            try
            {
                // Classes are matched on StreamID as a string, while GetStream keys streams by an
                // int ID.
                return _entities.tbl_ClassStudying.Where(r => r.StreamID == stream).Select(r => new ComboModel { Key = r.ID, Value = r.ClassStudying });
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// This overload takes USIds and passes them unchanged to GetUploadedStdDetails; its error
        /// prefix is GetAllDataCache:ERROR, without the equals sign the other overload uses.
        /// </summary>
        public IEnumerable<GetAllDataCacheNew_Result> LmsDataCache(string USIds, ref string message)
        {
            try
            {

                return _entities.GetUploadedStdDetails(USIds);
            }
            catch (Exception ex)
            {
                message = message + "GetAllDataCache:ERROR" + ex.Message;
                return null;
            }
        }

        public IEnumerable<ComboModelstring> SelectedState(string StateCode, ref string message)
        {
            try
            {
                // The same projection and ordering as AllState, narrowed to one state code.
                return _entities.tbl_State.Where(x => x.code == StateCode).Select(r => new ComboModelstring { Key = r.code, Value = r.state }).OrderBy(r => r.Key);
            }
            catch (Exception ex)
            {
                message = message + ex.Message;
                return null;
            }
        }

        public IEnumerable<tbl_CityNew> SelectedCity(string StateID)
        {

            // Returns city entities, not pairs, for one state, with no catch.
            return _entities.tbl_CityNew.Where(r => r.stateID == StateID);

        }

        public IEnumerable<ComboModelstring> SchoolName(ref string message)
        {
            try
            {
                // Rows need a non-null city longer than one character, a school name longer than
                // one character, and a city not containing Select. Grouping on city and school
                // name removes duplicates, so three students at one school in one city give one
                // pair, with the city as Key and the school name as Value.
                var schools = _entities.tbl_StdMaster.Where(r => r.City != null && r.City.Length > 1 && r.SchoolName.Length > 1 && !r.City.Contains("Select")).GroupBy(r => new { r.City, r.SchoolName }).Select(grps => new ComboModelstring { Key = grps.Key.City, Value = grps.Key.SchoolName });
                return schools;
            }
            catch (Exception ex)
            {
                message = message + ex.Message;
                return null;
            }
        }

        public IEnumerable<tbl_CenterGroupDetails> GetCenterGroupDetails()
        {

            // Only groups whose IsActive is true, returned as a deferred query of entities.
            var result = _entities.tbl_CenterGroupDetails.Where(x => x.IsActive == true);
            return result;

        }
        /// <summary>
        /// Reads ERP courses ordered by course id. Any failure, including a connection error,
        /// returns null with no message.
        /// </summary>
        public IEnumerable<ErpCourse> GetErpCourse()
        {
            try
            {
                List<ErpCourse> Listcourse = new List<ErpCourse>();
                DataTable dt = new DataTable();

                using OracleConnection con = new OracleConnection(connection);
                OracleCommand cmd = new OracleCommand();
                cmd.CommandText = "select distinct crse_id as CourseId ,  course_title_long as CourseName ,rensavia_sfdc_crse_id as SaleForceId,ACAD_GROUP,ACAD_CAREER,crse_attr_value, Business_Unit,year,descr10 from PS_RENSAVIA_SFDC_CRSE_V order by crse_id";
                // 18000 seconds is five hours, against the 180 seconds (three minutes) the other
                // ERP reads use.
                cmd.CommandTimeout = 18000;
                cmd.Connection = con;
                // Opening the connection before Fill keeps it open until the using declaration
                // disposes it at the end of the method; Fill would otherwise open and close it
                // itself.
                con.Open();

                OracleDataAdapter da = new OracleDataAdapter(cmd);
                // Fill adds one DataRow per result row, with columns named after the SELECT
                // aliases.
                da.Fill(dt);


                foreach (DataRow dr in dt.Rows)
                {
                    ErpCourse ECourse = new ErpCourse();
                    // ToString on a DBNull column gives an empty string, so a missing value
                    // becomes empty, never null.
                    ECourse.SaleForceId = dr["SaleForceId"].ToString();
                    ECourse.CourseId = dr["CourseId"].ToString();
                    ECourse.CourseName = dr["CourseName"].ToString();
                    ECourse.ACAD_CAREER = dr["ACAD_CAREER"].ToString();
                    ECourse.ACAD_GROUP = dr["ACAD_GROUP"].ToString();
                    ECourse.Business_Unit = dr["Business_Unit"].ToString();
                    ECourse.year = dr["year"].ToString();
                    ECourse.crse_attr_value = dr["crse_attr_value"].ToString();
                    ECourse.descr10 = dr["descr10"].ToString();
                    Listcourse.Add(ECourse);



                }
                return Listcourse;
            }
            catch (Exception ex)
            {
                return null;
            }


        }

        /// <summary>
        /// Reads course categories from the category view, with descrformal stored as CourseName.
        /// There is no catch, so failures reach the caller.
        /// </summary>
        public IEnumerable<CourseCategory> getCourseCategory()
        {
            List<CourseCategory> _CourseCategory = new List<CourseCategory>();

            DataTable dt = new DataTable();

            using OracleConnection con = new OracleConnection(connection);
            OracleCommand cmd = new OracleCommand();
            cmd.CommandText = "select distinct crse_attr_value, descrformal,year,acad_group,acad_career from PS_RENSAVIA_SFDC_CRCT_V";
            cmd.CommandTimeout = 180;
            cmd.Connection = con;
            con.Open();

            OracleDataAdapter da = new OracleDataAdapter(cmd);
            da.Fill(dt);


            foreach (DataRow dr in dt.Rows)
            {
                CourseCategory CourseCategory = new CourseCategory();
                // The constant "0" on every row; no column from the view feeds it.
                CourseCategory.CourseTypeId = "0";
                CourseCategory.CourseName = dr["descrformal"].ToString();
                CourseCategory.CourseAttribute = dr["crse_attr_value"].ToString();
                CourseCategory.acad_career = dr["acad_career"].ToString();
                CourseCategory.acad_group = dr["acad_group"].ToString();
                CourseCategory.year = dr["year"].ToString();
                _CourseCategory.Add(CourseCategory);



            }
            return _CourseCategory;

        }

        /// <summary>
        /// Reads ERP schools ordered by name; state is upper-cased in the query and centerid is
        /// derived in SQL from the taxpayer id.
        /// </summary>
        public List<SchoolDetails> geterpListSDFCSchool()
        {
            List<SchoolDetails> _SchoolDetails = new List<SchoolDetails>();

            DataTable dt = new DataTable();

            using OracleConnection con = new OracleConnection(connection);
            OracleCommand cmd = new OracleCommand();
            string val = "";

            // Oracle treats a substr start of 0 as 1, so centerid is the first three characters of
            // taxpayer_id_no, upper-cased; for example, abc123 gives ABC. A null taxpayer id gives
            // null, which becomes an empty string after ToString.
            val = " select EXT_ORG_ID,rensavia_sfdc_school, descr, City,upper(State) as State,upper(substr(taxpayer_id_no,0,3)) as  centerid from PS_RENSAVIA_SFDC_SCHL_V  ";

            val += " order by descr";
            cmd.CommandText = val;
            cmd.CommandTimeout = 180;
            cmd.Connection = con;
            con.Open();
            OracleDataAdapter da = new OracleDataAdapter(cmd);
            da.Fill(dt);

            // The count check only guards the loop; an empty table still returns an empty list,
            // not null.
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    SchoolDetails _SchoolDetail = new SchoolDetails();
                    _SchoolDetail.School = dt.Rows[i]["descr"].ToString();
                    _SchoolDetail.City = dt.Rows[i]["City"].ToString();
                    // Set to true for every row, since the query selects no status column.
                    _SchoolDetail.ISActive = true;
                    _SchoolDetail.State = dt.Rows[i]["State"].ToString();
                    _SchoolDetail.SaleForceId = dt.Rows[i]["rensavia_sfdc_school"].ToString();
                    _SchoolDetail.ERPId = dt.Rows[i]["EXT_ORG_ID"].ToString();
                    _SchoolDetail.Centerid = dt.Rows[i]["centerid"].ToString();
                    _SchoolDetails.Add(_SchoolDetail);
                }

            }

            return _SchoolDetails;

        }

        /// <summary>
        /// Reads ERP states ordered by description, with the country upper-cased and the state code
        /// left as stored.
        /// </summary>
        public List<Erp_State> getERPState()
        {
            List<Erp_State> _SchoolDetails = new List<Erp_State>();

            DataTable dt = new DataTable();

            using OracleConnection con = new OracleConnection(connection);
            OracleCommand cmd = new OracleCommand();
            cmd.CommandText = "select State, descr, upper(Country) as Country  from PS_RENSAVIA_SFDC_STAT_V order by descr";
            cmd.CommandTimeout = 180;
            cmd.Connection = con;
            con.Open();
            OracleDataAdapter da = new OracleDataAdapter(cmd);
            da.Fill(dt);

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Erp_State _SchoolDetail = new Erp_State();
                    _SchoolDetail.StateCode = dt.Rows[i]["State"].ToString();
                    _SchoolDetail.StateName = dt.Rows[i]["descr"].ToString();
                    _SchoolDetail.Country = dt.Rows[i]["Country"].ToString();
                    _SchoolDetails.Add(_SchoolDetail);
                }

            }

            return _SchoolDetails;

        }

        /// <summary>
        /// Reads ERP cities with no ordering; country is upper-cased as in getERPState, and state
        /// is upper-cased as in geterpListSDFCSchool.
        /// </summary>
        public List<Erp_City> getERPCity()
        {
            List<Erp_City> _Erp_Citys = new List<Erp_City>();

            DataTable dt = new DataTable();

            using OracleConnection con = new OracleConnection(connection);
            OracleCommand cmd = new OracleCommand();
            cmd.CommandText = "select City,Descr,RENSAVIA_SFDC_ID_CITY,upper(Country) as Country,upper(State) as State from PS_RENSAVIA_SFDC_CITY_V ";
            cmd.CommandTimeout = 180;

            cmd.Connection = con;
            con.Open();
            OracleDataAdapter da = new OracleDataAdapter(cmd);
            da.Fill(dt);

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Erp_City _SchoolDetail = new Erp_City();
                    _SchoolDetail.CityCode = dt.Rows[i]["City"].ToString();

                    _SchoolDetail.CityName = dt.Rows[i]["Descr"].ToString();

                    _SchoolDetail.SaleforceID = dt.Rows[i]["RENSAVIA_SFDC_ID_CITY"].ToString();
                    _SchoolDetail.Country = dt.Rows[i]["Country"].ToString();
                    _SchoolDetail.State = dt.Rows[i]["State"].ToString();
                    _Erp_Citys.Add(_SchoolDetail);
                }

            }

            return _Erp_Citys;

        }

        public List<Erp_Occupation> getERPOccupation()
        {
            List<Erp_Occupation> _Erp_Occupations = new List<Erp_Occupation>();

            DataTable dt = new DataTable();

            using OracleConnection con = new OracleConnection(connection);
            OracleCommand cmd = new OracleCommand();
            // Only rows with EFF_STATUS 'A'. DISTINCT removes repeated description and code pairs,
            // but one code with two descriptions still gives two entries.
            cmd.CommandText = "select distinct descr,US_SOC_CD  from PS_US_SOC_TBL where EFF_STATUS = 'A' ";
            cmd.CommandTimeout = 180;
            cmd.Connection = con;
            con.Open();
            OracleDataAdapter da = new OracleDataAdapter(cmd);
            da.Fill(dt);

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Erp_Occupation _Erp_Occupation = new Erp_Occupation();
                    _Erp_Occupation.ID = dt.Rows[i]["US_SOC_CD"].ToString();
                    _Erp_Occupation.OccupationName = dt.Rows[i]["descr"].ToString();

                    _Erp_Occupations.Add(_Erp_Occupation);
                }

            }

            return _Erp_Occupations;

        }

        public List<ErpTerm> getErpTerms()
        {
            List<ErpTerm> _Terms = new List<ErpTerm>();

            DataTable dt = new DataTable();

            using OracleConnection con = new OracleConnection(connection);
            OracleCommand cmd = new OracleCommand();
            // Terms ordered by STRM.
            cmd.CommandText = "select distinct STRM, rensavia_sfdc_term_id from PS_RENSAVIA_SFDC_TRM_VW order by  strm";
            cmd.Connection = con;
            cmd.CommandTimeout = 180;
            con.Open();
            OracleDataAdapter da = new OracleDataAdapter(cmd);
            da.Fill(dt);


            foreach (DataRow dr in dt.Rows)
            {
                ErpTerm erpTerm = new ErpTerm();
                // The external term id goes into StrmId, and the STRM code goes into Decription.
                erpTerm.StrmId = dr["rensavia_sfdc_term_id"].ToString();

                erpTerm.Decription = dr["STRM"].ToString();
                _Terms.Add(erpTerm);



            }
            return _Terms;

        }

        /// <summary>
        /// Reads academic programs per course and term from the program view, one entry per row.
        /// </summary>
        public List<Erp_AcadProg> getAcadProgram()
        {
            List<Erp_AcadProg> _AcadProgs = new List<Erp_AcadProg>();
            // Any failure reaches the caller, as in the other ERP reads, so a failed read is never
            // taken for an empty list.
            try
            {

                DataTable dt = new DataTable();

                using OracleConnection con = new OracleConnection(connection);
                OracleCommand cmd = new OracleCommand();
                cmd.CommandText = "select acad_prog, descr,acad_group,acad_career,business_unit,CRSE_ID,STRM from PS_RENSAVIA_LMS_ACPRG_V ";
                cmd.CommandTimeout = 180;
                cmd.Connection = con;
                con.Open();
                OracleDataAdapter da = new OracleDataAdapter(cmd);
                da.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Erp_AcadProg Ecourse = new Erp_AcadProg();
                        Ecourse.ProgID = dt.Rows[i]["acad_prog"].ToString();
                        Ecourse.ProgName = dt.Rows[i]["descr"].ToString();
                        Ecourse.acad_career = dt.Rows[i]["acad_career"].ToString();
                        Ecourse.acad_group = dt.Rows[i]["acad_group"].ToString();
                        Ecourse.business_unit = dt.Rows[i]["business_unit"].ToString();
                        Ecourse.CourseID = dt.Rows[i]["CRSE_ID"].ToString();
                        Ecourse.STRM = dt.Rows[i]["STRM"].ToString();

                        _AcadProgs.Add(Ecourse);
                    }
                }
            }
            catch (Exception e)
            {
                // A bare throw rethrows the same exception with its original stack trace.
                throw;
            }
            return _AcadProgs;

        }

        /// <summary>
        /// Reads academic plans with their program, course and term; the acad_prog code is stored
        /// in ProgramName.
        /// </summary>
        public List<Erp_AcadPlan> getPlanFromProg()
        {
            List<Erp_AcadPlan> _AcadProgs = new List<Erp_AcadPlan>();
            DataTable dt = new DataTable();

            using OracleConnection con = new OracleConnection(connection);
            OracleCommand cmd = new OracleCommand();
            cmd.CommandText = "select acad_plan, descr,acad_prog,crse_id,strm from PS_RENSAVIA_LMS_ACPLN_V ";
            cmd.CommandTimeout = 180;
            cmd.Connection = con;
            con.Open();
            OracleDataAdapter da = new OracleDataAdapter(cmd);
            da.Fill(dt);


            foreach (DataRow dr in dt.Rows)
            {
                Erp_AcadPlan Ecourse = new Erp_AcadPlan();
                Ecourse.PlanID = dr["acad_plan"].ToString();

                Ecourse.PlanName = dr["descr"].ToString();
                Ecourse.ProgramName = dr["acad_prog"].ToString();
                Ecourse.CourseID = dr["crse_id"].ToString();
                Ecourse.STRM = dr["strm"].ToString();
                _AcadProgs.Add(Ecourse);



            }
            return _AcadProgs;

        }

        public List<BusinessUnit> getAllBranch()
        {
            List<BusinessUnit> _business = new List<BusinessUnit>();
            DataTable dt = new DataTable();

            using OracleConnection con = new OracleConnection(connection);
            OracleCommand cmd = new OracleCommand();
            // centerID comes from substr with a start of -3, which gives the last three characters
            // of BUSINESS_UNIT, so ABC001 gives 001. Oracle returns null for a code shorter than
            // three characters, and that becomes an empty string here.
            cmd.CommandText = "select DISTINCT BUSINESS_UNIT , DESCR ,RENSAVIA_SFDC_BUS_UNIT,campus,substr(business_unit,-3) as centerID  from ps_rensavia_sfdc_bu_vw";
            cmd.Connection = con;
            cmd.CommandTimeout = 180;
            con.Open();
            OracleDataAdapter da = new OracleDataAdapter(cmd);
            da.Fill(dt);
            // There is no count check here; with zero rows the loop simply does not run.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                BusinessUnit busines = new BusinessUnit();
                busines.BranchCode = dt.Rows[i]["BUSINESS_UNIT"].ToString();
                busines.BranchName = dt.Rows[i]["DESCR"].ToString();
                // The lowercase name still finds the column Oracle returns in upper case, because
                // DataRow lookup by name falls back to a case-insensitive match.
                busines.SaleForceId = dt.Rows[i]["rensavia_sfdc_bus_unit"].ToString();
                busines.strcampusid = dt.Rows[i]["campus"].ToString();

                busines.centerID = dt.Rows[i]["centerID"].ToString();
                _business.Add(busines);
            }

            return _business;
        }

        /// <summary>
        /// Reads career names with their external ids; an empty view gives an empty list.
        /// </summary>
        public List<ERPAcadCarrer> GetAcadCarrerWithSaleforceID()
        {
            List<ERPAcadCarrer> erpAcadCarrer = new List<ERPAcadCarrer>();

            DataTable dt = new DataTable();

            using OracleConnection con = new OracleConnection(connection);
            OracleCommand cmd = new OracleCommand();
            cmd.CommandText = "select rensavia_sfdc_career_id ,acad_career from PS_RENSAVIA_SFDC_CAR_VW ";
            cmd.CommandTimeout = 180;
            cmd.Connection = con;
            con.Open();
            OracleDataAdapter da = new OracleDataAdapter(cmd);
            da.Fill(dt);

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ERPAcadCarrer erpAcad = new ERPAcadCarrer();
                    erpAcad.SaleforceID = dt.Rows[i]["rensavia_sfdc_career_id"].ToString();
                    erpAcad.Name = dt.Rows[i]["acad_career"].ToString();
                    erpAcadCarrer.Add(erpAcad);
                }
            }
            return erpAcadCarrer;
        }


        public List<ERPAcadProgPlan> GetAutoAcadProgramandPlan()
        {
            List<ERPAcadProgPlan> erpAcadProgPlans = new List<ERPAcadProgPlan>();
            DataTable dtProgram = new DataTable();

            using OracleConnection con = new OracleConnection(connection);
            OracleCommand cmdProgram = new OracleCommand();
            // The inner join on course id, term and program keeps only programs that have a
            // matching plan, one row per program and plan pair. A program with two plans for the
            // same course and term yields two entries, and a program with none yields nothing.
            cmdProgram.CommandText = "select a.acad_prog,b.acad_plan,a.strm,a.acad_career, a.acad_group,a.Crse_id,a.business_unit from PS_RENSAVIA_LMS_ACPRG_V  a inner join PS_RENSAVIA_LMS_ACPLN_V b  on a.Crse_id =b.Crse_id and a.strm=b.strm and a.acad_prog = b.acad_prog ";
            cmdProgram.CommandTimeout = 180;
            cmdProgram.Connection = con;
            con.Open();
            OracleDataAdapter daProgram = new OracleDataAdapter(cmdProgram);
            daProgram.Fill(dtProgram);


            if (dtProgram.Rows.Count > 0)
            {
                for (int i = 0; i < dtProgram.Rows.Count; i++)
                {
                    ERPAcadProgPlan erpAcadProgPlan = new ERPAcadProgPlan();
                    erpAcadProgPlan.acad_career = dtProgram.Rows[i]["acad_career"].ToString();
                    erpAcadProgPlan.acad_group = dtProgram.Rows[i]["acad_group"].ToString();
                    erpAcadProgPlan.business_unit = dtProgram.Rows[i]["business_unit"].ToString();
                    erpAcadProgPlan.CourseID = dtProgram.Rows[i]["Crse_id"].ToString();
                    erpAcadProgPlan.PlanName = dtProgram.Rows[i]["acad_plan"].ToString();
                    erpAcadProgPlan.ProgramName = dtProgram.Rows[i]["acad_prog"].ToString();
                    erpAcadProgPlan.STRM = dtProgram.Rows[i]["strm"].ToString();
                    erpAcadProgPlans.Add(erpAcadProgPlan);
                }
            }
            return erpAcadProgPlans;
        }
        public IEnumerable<GetAllDataCacheNew_Result> SynchCounsellorwise(string Employee, DateTime fromdate, DateTime todate)
        {
            // The same one-hour timeout as SynchCenterWise, again left on the shared context.
            _entities.CommandTimeout = 3600;

            // Each counselor-wise row is copied into a new GetAllDataCacheNew_Result, so callers
            // get the same type as the other cache methods. Members not listed keep their
            // defaults, and the copying happens as the caller enumerates.
            var students = _entities.GetAllDataCacheConselorWise(Employee, fromdate, todate).Select(a => new GetAllDataCacheNew_Result()
            {
                Center = a.Center,
                CenterName = a.CenterName,
                Counselor = a.Counselor,
                Course = a.Course,
                Coursecount = a.Coursecount,
                CourseTypeID = a.CourseTypeID,
                Father = a.Father,
                FollowUpDate = a.FollowUpDate,
                Mobile = a.Mobile,
                Name = a.Name,
                Phone = a.Phone,
                PMRNo = a.PMRNo,
                PSID = a.PSID,
                RollNo = a.RollNo,
                RowColor = a.RowColor,
                SDID = a.SDID,
                USID = a.USID,
                VoucherID = a.VoucherID,
            });
            return students;
        }

        public List<Applicationcheck> CheckForApplicationCreation()
        {
            List<Applicationcheck> _Applicationcheck = new List<Applicationcheck>();

            DataTable dt = new DataTable();

            using OracleConnection con = new OracleConnection(connection);
            OracleCommand cmd = new OracleCommand();
            // The WHERE fixes the attribute, so every entry's Attribute is EXAM, and only courses
            // carrying that attribute are returned.
            cmd.CommandText = "SELECT CRSE_ID,CRSE_ATTR FROM PS_CRSE_ATTRIBUTES WHERE CRSE_ATTR = 'EXAM'";
            cmd.CommandTimeout = 180;
            cmd.Connection = con;
            con.Open();
            OracleDataAdapter da = new OracleDataAdapter(cmd);
            da.Fill(dt);


            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Applicationcheck _application = new Applicationcheck();
                    _application.Attribute = dt.Rows[i]["CRSE_ATTR"].ToString();
                    _application.CourseID = dt.Rows[i]["CRSE_ID"].ToString();

                    _Applicationcheck.Add(_application);
                }

            }

            return _Applicationcheck;




        }
    }
}
