/*
 * Keeps a Redis cache of student records and of dropdown and ERP reference lists, filled from the
 * database layer in RedisData, and answers searches and list requests from it. Each record is
 * stored as a one-element list under "SDID:<id>", and secondary lookup lists named "Look:..." hold
 * the SDID strings of the records that carry a given field value. The record sync methods read the
 * cached copy first, strip its id out of the old lookup lists, delete it, and then re-add the
 * fresh record through the add helpers. The reference-list Sync methods empty a fixed list key and
 * refill it from the database; the matching getters read the whole list back and filter it in
 * memory. Clear flushes the store and rebuilds everything. Most writes go through _redis and most
 * reads through _redisRead, and many methods dispose the client they used in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVTELIO.Core.Authentication;
using ServiceStack.Redis;
using EVTELIO.Core;
using Redis.Data.DataRepository;
using System.Data;
using Redis.Data.Common;
using Redis.Data.Model;
using System.Configuration;
using WebGrease.Css.Extensions;


namespace Redis.Data
{
    /// <summary>
    /// Holds two ServiceStack Redis connections and one RedisData instance, all created in the
    /// constructor. Every method relies on those three fields, so the constructor must succeed
    /// before anything else runs.
    /// </summary>
    public class RedisClass
    {
        /// <summary>
        /// Connection used by the search methods and the reference-list getters. It is built from
        /// the same RedisServer setting as _redis, so both point at the same host and port.
        /// </summary>
        readonly RedisClient _redisRead;
        /// <summary>
        /// Connection used for flushing, for building and removing lookup entries, for storing
        /// records and reference lists, and for a few reads such as GetSourceBySourceTypeID and
        /// City.
        /// </summary>
        readonly RedisClient _redis;
        /// <summary>
        /// Database access object. It supplies the rows that the Sync methods copy into Redis and
        /// serves the fallback search when the cache finds nothing.
        /// </summary>
        readonly RedisData _dr;
        public RedisClass()
        {
            try
            {
                // The setting must have the form "host:port". For example, "localhost:6379" splits
                // into ["localhost", "6379"], and index 1 becomes the integer port. A missing
                // setting makes Split throw, and a value with no colon makes index 1 out of range;
                // the catch below rethrows either error.
                var RedisHostRead = System.Configuration.ConfigurationManager.AppSettings["RedisServer"].Split(':');
                var RedisHost = System.Configuration.ConfigurationManager.AppSettings["RedisServer"].Split(':');
                _redis = new RedisClient(RedisHost[0], Convert.ToInt32(RedisHost[1]));
                _redisRead = new RedisClient(RedisHostRead[0], Convert.ToInt32(RedisHostRead[1]));
                _dr = new RedisData();
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the original exception with its stack trace, so a bad
                // setting makes construction fail for the caller.
                throw;
            }
        }

        /// <summary>
        /// Pairs a center identifier with a sequence of cached records.
        /// </summary>
        public class Data
        {
            public string CenterID { get; set; }
            public IEnumerable<GetAllDataCacheNew_Result> List { get; set; }

        }

        /// <summary>
        /// Performs a full rebuild. Both connections run FlushAll, which removes every key, and
        /// then the reference lists and all records are written again. The flush has to come first
        /// because Add_rowData only appends: without it, old lookup entries would remain next to
        /// the new ones.
        /// </summary>
        public void Clear(ref string message)
        {
            _redis.FlushAll();
            _redisRead.FlushAll();
            // The time is captured before the rebuild starts, so UpdateSync records when the sync
            // began, together with any errors collected in message.
            var date = DateTime.Now;
            InitializeComponent(ref message);
            SetLmsData(ref message);
            _dr.UpdateSync(date, message);

        }
        /// <summary>
        /// Reloads every record returned by LmsDataCache and passes each one through SyncAtomicity.
        /// Old lookup entries are removed before the fresh ones are added, so the store is
        /// refreshed without a flush.
        /// </summary>
        public void UPDateExisting(ref string message)
        {
            var data = _dr.LmsDataCache(ref message).ToList();

            if (data != null)
            {
                foreach (var item in data)
                {

                    SyncAtomicity(item, ref message);
                }
            }
        }
        /// <summary>
        /// Replaces one record in the cache. The step order matters: first read the cached copy,
        /// then remove its SDID from each lookup list built from the old field values, then delete
        /// the record list, and finally call Add_rowData with the new values. Errors during removal
        /// are appended to Message and the add still runs; only an error outside that inner block
        /// returns false. SynchCenterWise uses this variant.
        /// </summary>
        public bool SyncAtomicityCenter(GetAllDataCacheNew_Result lmsDataNew, ref string Message)
        {
            try
            {
                var redisList = _redis.As<GetAllDataCacheNew_Result>();
                var redisTypedClient = _redis.As<string>();

                // For SDID 1234 the key is "SDID:1234". FirstOrDefault yields null when the record
                // is not cached yet; in that case the removal block is skipped and the record is
                // simply added.
                var data = redisList.Lists["SDID:" + Convert.ToString(lmsDataNew.SDID)].FirstOrDefault();

                if (data != null)
                {

                    var sdid = Convert.ToString(lmsDataNew.SDID);

                    try
                    {
                        // Each key here must be built exactly as Add_rowData builds it: names,
                        // fathers' names and voucher ids in lower case, and mobile numbers
                        // trimmed. Otherwise RemoveValue finds nothing and the old id stays in
                        // that lookup list.
                        if (data.Name != null)
                            redisTypedClient.Lists["Look:Name:" + data.Name.ToLower()].RemoveValue(sdid);

                        if (data.Father != null)
                            redisTypedClient.Lists["Look:Father:" + data.Father.ToLower()].RemoveValue(sdid);

                        if (data.PSID != null)
                            redisTypedClient.Lists["Look:PSID:" + data.PSID].RemoveValue(sdid);

                        if (data.Mobile != null)
                            redisTypedClient.Lists["Look:Mobile:" + data.Mobile.Trim()].RemoveValue(sdid);

                        // Phone numbers are stored under the same "Look:Mobile:" prefix as mobile
                        // numbers, mirroring Add_rowData, so SearchByMobile matches either field.
                        if (data.Phone != null)
                            redisTypedClient.Lists["Look:Mobile:" + data.Phone].RemoveValue(sdid);

                        if (data.RollNo != null)
                            redisTypedClient.Lists["Look:RollNo:" + data.RollNo].RemoveValue(sdid);

                        if (data.VoucherID != null)
                            redisTypedClient.Lists["Look:VoucherID:" + data.VoucherID.ToLower()].RemoveValue(sdid);

                        if (data.USID != null)
                            redisTypedClient.Lists["Look:USID:" + data.USID].RemoveValue(sdid);


                        // An SDID of 0 is skipped. Emptying "SDID:<id>" before Add_rowData appends
                        // the new record keeps that list at one element.
                        if (data.SDID != 0)
                            redisList.Lists["SDID:" + sdid].RemoveAll();

                        // The new record takes over the Center of the cached copy, replacing
                        // whatever Center it arrived with. The center-and-date key that
                        // Add_rowData writes next is therefore built from the cached center.
                        lmsDataNew.Center = data.Center;
                        // A null FollowUpDate falls back to the current day, just as it does in
                        // Add_rowData. The day key removed here is therefore the day on which this
                        // call runs.
                        if (data.Counselor != null)
                            redisTypedClient.Lists["Look:" + data.Counselor.ToLower() + data.FollowUpDate.GetValueOrDefault(DateTime.Now).ToString("yyyyMMdd")].RemoveValue(sdid);
                        redisTypedClient.Lists["Look:" + data.Center + data.FollowUpDate.GetValueOrDefault(DateTime.Now).ToString("yyyyMMdd")].RemoveValue(sdid);
                    }
                    catch (Exception ex)
                    {
                        // Removal errors are only recorded, with the prefix "Error:stu:". The
                        // method continues to Add_rowData and still returns true.
                        Message = Message + "Error:stu:" + ex.Message;
                    }

                }
                // This also runs when no cached copy existed, so a record that is not yet in the
                // cache gets inserted.
                Add_rowData(lmsDataNew, ref Message);
                return true;
            }
            catch (Exception ex)
            {
                Message = Message + ex.Message;
                return false;
            }
            finally
            {
                // Disposes _redis when the method returns, whether it succeeded or failed.
                _redis.Dispose();
            }
        }
        /// <summary>
        /// Follows the same read, remove, delete and re-add sequence as SyncAtomicityCenter,
        /// including copying Center from the cached copy. UPDateExisting calls it once for each
        /// record.
        /// </summary>
        public bool SyncAtomicity(GetAllDataCacheNew_Result lmsDataNew, ref string Message)
        {
            try
            {
                var redisList = _redis.As<GetAllDataCacheNew_Result>();
                var redisTypedClient = _redis.As<string>();
                // Looks up the cached copy under "SDID:<id>". When it is null there are no old
                // lookup entries to remove.
                var data = redisList.Lists["SDID:" + Convert.ToString(lmsDataNew.SDID)].FirstOrDefault();
                if (data != null)
                {

                    var sdid = Convert.ToString(lmsDataNew.SDID);
                    try
                    {
                        if (data.Name != null)
                            redisTypedClient.Lists["Look:Name:" + data.Name.ToLower()].RemoveValue(sdid);

                        if (data.Father != null)
                            redisTypedClient.Lists["Look:Father:" + data.Father.ToLower()].RemoveValue(sdid);
                        
                        if (data.PSID != null)
                            redisTypedClient.Lists["Look:PSID:" + data.PSID].RemoveValue(sdid);
                        
                        if (data.Mobile != null)
                            redisTypedClient.Lists["Look:Mobile:" + data.Mobile.Trim()].RemoveValue(sdid);
                        
                        if (data.Phone != null)
                            redisTypedClient.Lists["Look:Mobile:" + data.Phone].RemoveValue(sdid);
                        
                        if (data.RollNo != null)
                            redisTypedClient.Lists["Look:RollNo:" + data.RollNo].RemoveValue(sdid);
                        
                        if (data.VoucherID != null)
                            redisTypedClient.Lists["Look:VoucherID:" + data.VoucherID.ToLower()].RemoveValue(sdid);

                        if (data.USID != null)
                            redisTypedClient.Lists["Look:USID:" + data.USID].RemoveValue(sdid);

                        // Emptying the record list here means the append in Add_rowData leaves
                        // exactly one stored record.
                        if (data.SDID != 0)
                            redisList.Lists["SDID:" + sdid].RemoveAll();

                        // The cached Center overrides the incoming one before the record is added
                        // again.
                        lmsDataNew.Center = data.Center;
                        if (data.Counselor != null)
                            redisTypedClient.Lists["Look:" + data.Counselor.ToLower() + data.FollowUpDate.GetValueOrDefault(DateTime.Now).ToString("yyyyMMdd")].RemoveValue(sdid);
                        redisTypedClient.Lists["Look:" + data.Center + data.FollowUpDate.GetValueOrDefault(DateTime.Now).ToString("yyyyMMdd")].RemoveValue(sdid);
                    }
                    catch (Exception ex)
                    {
                        Message = Message + "Error:stu:" + ex.Message;
                    }

                }

                // Re-indexes the record under its new field values. This runs even when the
                // removal block above logged an error.
                Add_rowData(lmsDataNew, ref Message);

                return true;
            }
            catch (Exception ex)
            {
                Message = Message + ex.Message; ;

                return false;
            }
            finally
            {
                _redis.Dispose();
            }

        }
        /// <summary>
        /// Writes each dictionary entry into the Redis hash "SetFollowUpdateMap", with the date as
        /// the field and the string sequence as the serialized value. An existing field with the
        /// same date is overwritten. The two-argument ForEach over a dictionary comes from the
        /// WebGrease extensions.
        /// </summary>
        public void SetFollowUpdateMap(Dictionary<DateTime?, IEnumerable<string>> ob)
        {
            var redisTypedClient = _redis.As<IEnumerable<string>>();
            ob.ForEach((k, v) => redisTypedClient.SetEntryInHash(redisTypedClient.GetHash<DateTime?>("SetFollowUpdateMap"), k, v));
        }
        /// <summary>
        /// Does the same as SetFollowUpdateMap but keys the hash "SetMobileWiseMap" by mobile
        /// string. Each dictionary entry becomes one hash field.
        /// </summary>
        public void SetMobileWiseMap(Dictionary<string, IEnumerable<string>> ob)
        {
            var redisTypedClient = _redis.As<IEnumerable<string>>();
            ob.ForEach((k, v) => redisTypedClient.SetEntryInHash(redisTypedClient.GetHash<string>("SetMobileWiseMap"), k, v));
        }
        /// <summary>
        /// Finds records by exact mobile or phone value. It reads the SDIDs in
        /// "Look:Mobile:&lt;Mobile&gt;" and loads each record. The value is not trimmed here, while
        /// Add_rowData trims mobile numbers before indexing, so callers must pass the trimmed form.
        /// Users whose default center falls in the listed ranges get a restricted result, described
        /// below.
        /// </summary>
        public IEnumerable<GetAllDataCacheNew_Result> SearchByMobile(string Mobile, ref string message)
        {

            IEnumerable<GetAllDataCacheNew_Result> records = null;
            try
            {
                var redisList = _redisRead.As<GetAllDataCacheNew_Result>();
                var redisTypedClient = _redisRead.As<string>();

                // Distinct is needed because lookup lists can hold the same SDID more than once.
                // For example, Add_rowData adds it twice when a record's Mobile and Phone are
                // equal, and again on every repeated add.
                var sdIDS = redisTypedClient.Lists["Look:Mobile:" + Mobile].Distinct().ToList();
                    // SDIDs whose "SDID:" list is empty produce null from FirstOrDefault and are
                    // dropped. The query is lazy and only runs at the ToList below, which sits
                    // inside the try block.
                    records = sdIDS.Select(p => new { key = p, ob = redisList.Lists["SDID:" + p] }).Select(a => a.ob.FirstOrDefault()).Where(x => x != null);
                    // A DefaultCenterId that cannot be converted to an integer throws here. The
                    // catch turns that into a null result.
                    var centerCode = Convert.ToInt32(SessionWrapper.Account.DefaultCenterId);
                    // When the user's center is between 100 and 200 or between 900 and 1000
                    // (inclusive), results are filtered. A record is kept if its own Center is in
                    // one of those ranges, if it has a VoucherID, or if its Counselor equals
                    // "website" ignoring case. For example, a user at center 150 keeps a record
                    // from center 300 with Counselor "Website" but drops one from center 300 with
                    // Counselor "ab" and no voucher. Users at any other center see every match.
                    if ((centerCode >= 100 && centerCode <= 200) || (centerCode >= 900 && centerCode<=1000))
                    {
                        records = records.Where(x => (Convert.ToInt32(x.Center) >=100 && Convert.ToInt32(x.Center) <=200) || (Convert.ToInt32(x.Center) >=900 && Convert.ToInt32(x.Center) <=1000) || (x.VoucherID!=null) || x.Counselor.ToLower() == "website");
                    }

                
                // ToList runs all Redis reads before the finally block disposes _redisRead.
                return records.ToList();
            }
            catch (Exception ex)
            {

                message = message + ex.Message;
                // Any failure returns null and appends the exception text to message, so callers
                // must check for null.
                return null;
            }
            finally
            {
                _redisRead.Dispose();
            }

        }


        /// <summary>
        /// Collects the records whose counselor-and-day lookup key matches the current user on any
        /// of the given dates. The key has the form "Look:&lt;UserID
        /// lowercased&gt;&lt;yyyyMMdd&gt;", the same shape Add_rowData writes from the Counselor
        /// field. A record is therefore found only when its Counselor, lowercased, equals the user
        /// id lowercased.
        /// </summary>
        public IEnumerable<GetAllDataCacheNew_Result> SearchByFollowUp(IEnumerable<DateTime> dates, ref string message)
        {
            // An empty list is the fallback result, so on error the caller gets an empty sequence
            // rather than null.
            IEnumerable<GetAllDataCacheNew_Result> data = new List<GetAllDataCacheNew_Result>();
            var centerCode = SessionWrapper.Account.DefaultCenterId;
            var userID = SessionWrapper.Account.UserID;
            IEnumerable<string> k = new List<string>();
            try
            {

                var redisList = _redisRead.As<GetAllDataCacheNew_Result>();
                var redisTypedClient = _redisRead.As<string>();

                // Unions the SDID lists across all dates. For example, if two dates hold ["5","7"]
                // and ["7","9"], k becomes {5, 7, 9}.
                k = dates.Aggregate(k, (current, d) => current.Union(redisTypedClient.Lists["Look:" + userID.ToLower() + d.ToString("yyyyMMdd")]).Distinct());

                // Unions the record lists for each SDID. The returned sequence is not materialized
                // here: Union and Distinct execute when the caller enumerates it.
                return k.Aggregate(data, (current, sdid) => current.Union(redisList.Lists["SDID:" + sdid])).Distinct();
            }
            catch (Exception ex)
            {

                message = message + ex.Message;
                return data;
            }
            finally
            {
                _redisRead.Dispose();
            }
        }



        /// <summary>
        /// Works like SearchByFollowUp but uses the center-and-day key
        /// "Look:&lt;DefaultCenterId&gt;&lt;yyyyMMdd&gt;", which Add_rowData writes for every
        /// record. It therefore returns all records at the user's center due on the given dates,
        /// regardless of counselor.
        /// </summary>
        public IEnumerable<GetAllDataCacheNew_Result> SearchAllFollowUp(IEnumerable<DateTime> dates, ref string message)
        {
           
            IEnumerable<GetAllDataCacheNew_Result> data = new List<GetAllDataCacheNew_Result>();
            var centerCode = SessionWrapper.Account.DefaultCenterId;
            var userID = SessionWrapper.Account.UserID;
            IEnumerable<string> k = new List<string>();
            try
            {

                var redisList = _redisRead.As<GetAllDataCacheNew_Result>();
                var redisTypedClient = _redisRead.As<string>();

                // The center code is concatenated as-is, without lowercasing, matching how
                // Add_rowData concatenates r.Center.
                k = dates.Aggregate(k, (current, d) => current.Union(redisTypedClient.Lists["Look:" + centerCode + d.ToString("yyyyMMdd")]).Distinct());

                // The result is returned lazily, as in SearchByFollowUp; an error returns the
                // empty list instead.
                return k.Aggregate(data, (current, sdid) => current.Union(redisList.Lists["SDID:" + sdid])).Distinct();
            }
            catch (Exception ex)
            {

                message = message + ex.Message;
                return data;
            }
            finally
            {
                _redisRead.Dispose();
            }
        }
        /// <summary>
        /// Searches through Redis key patterns. "Look:&lt;SearchType&gt;:&lt;SearchText&gt;" is
        /// passed to SearchKeys, so glob characters in SearchText widen the match. For example,
        /// SearchType "Name" and SearchText "ra*" match every "Look:Name:" key that starts with
        /// "ra". Names, fathers' names and voucher ids are stored lowercased and key matching is
        /// case-sensitive, so those searches only hit with lowercase text. If the cache yields
        /// nothing, the database is searched instead, and at most 100 records are returned.
        /// </summary>
        public IEnumerable<GetAllDataCacheNew_Result> SearchByText(string SearchText, string SearchType)
        {



            try
            {
                IEnumerable<GetAllDataCacheNew_Result> data = new List<GetAllDataCacheNew_Result>();
                IEnumerable<string> sdIDS = new List<string>();
                var redisList = _redisRead.As<GetAllDataCacheNew_Result>();
                var redisTypedClient = _redisRead.As<string>();
                // Each matching key's SDID list is folded into sdIDS as a lazy chain of unions.
                redisTypedClient.SearchKeys("Look:" + SearchType + ":" + SearchText)
                    .ForEach(r => sdIDS = sdIDS.Union(redisTypedClient.Lists[r]));
                // For each distinct SDID, the record list is unioned in and the whole set is
                // reordered by FollowUpDate, newest first. Records with a null FollowUpDate sort
                // after those with a date.
                sdIDS.Distinct().ForEach(variable => data = data.Union(redisList.Lists["SDID:" + variable]).OrderByDescending(x => x.FollowUpDate));
                // Any() evaluates the whole chain. Only a completely empty cache result falls back
                // to GetStudentBySearchType.
                if (!data.Any())
                {
                    data = _dr.GetStudentBySearchType(SearchType, SearchText);
                }
                // Take(100) caps the size of the result but is itself lazy.
                return data.Take(100);
            }
            catch (Exception)
            {

                // Any error returns null, and this overload reports no message.
                return null; ;
            }
            finally
            {
                _redisRead.Dispose();
            }
        }

        /// <summary>
        /// Follows the same key-pattern search and database fallback as the two-argument overload.
        /// It differs in three ways: it has no 100-record cap, it materializes the fallback with
        /// ToList, and it appends errors to message. The DefaultCenterId conversion runs inside the
        /// try block, so a non-numeric center id also makes it return null.
        /// </summary>
        public IEnumerable<GetAllDataCacheNew_Result> SearchByText(string SearchText, string SearchType, ref string message)
        {
            try
            {
                IEnumerable<GetAllDataCacheNew_Result> data = new List<GetAllDataCacheNew_Result>();
                IEnumerable<string> sdIDS = new List<string>();

                var redisList = _redisRead.As<GetAllDataCacheNew_Result>();
                var redisTypedClient = _redisRead.As<string>();
                redisTypedClient.SearchKeys("Look:" + SearchType + ":" + SearchText)
                    .ForEach(r => sdIDS = sdIDS.Union(redisTypedClient.Lists[r]));
                int centerCode = Convert.ToInt32(SessionWrapper.Account.DefaultCenterId);

                // Builds the ordered union exactly as the other overload does, one SDID at a time.
                sdIDS.Distinct().ForEach(
                       variable =>
                       data = data.Union(redisList.Lists["SDID:" + variable]).OrderByDescending(x => x.FollowUpDate));

                if (!data.Any())
                {
                    // The database fallback is turned into a list here, so it does not depend on
                    // the connection that is disposed in the finally block.
                    data = _dr.GetStudentBySearchType(SearchType, SearchText).ToList();
                }
                return data;
            }
            catch (Exception ex)
            {
                message = message + ex.Message;
                return null;
            }
            finally
            {
                _redisRead.Dispose();
            }
        }

        /// <summary>
        /// Refreshes every reference list in Redis through _redis, then reads the screen's combo
        /// data back with initializeField. The Sync methods that take no message do not catch
        /// exceptions, so a database or Redis error in one of them ends this method before
        /// initializeField runs.
        /// </summary>
        public InitializeComponent InitializeComponent(ref string message)
        {
            SyncEnquiryStatus();
            SyncEnquiryType();
            SyncGrade();
            SyncCenter();
            SyncCity(ref message);
            SyncCourseType();
            SyncSalutation();
            SyncStream();
            SyncState(ref message);
            SyncCity(ref message);
            SyncSource(ref message);

            SyncERPCourses();
            SyncERPCourseCategory();
            SyncErpSchoolList();
            SyncErpStateList();
            SyncErpCityList();
            SyncErpOccupation();
            SyncErpTerm();
            SyncERPAcadProgram();
            SyncERPAcadPlan();
            SyncErpBusinessUnit();
            SyncErpAcadCarrer();
            SyncERPAutoAcadProgPlan();
            InitializeComponent a = initializeField(ref message);
            return a;
        }
        /// <summary>
        /// Builds the InitializeComponent model. The combo lists are read from Redis, and the lists
        /// that depend on them come from the database, using the first course type and the first
        /// stream as defaults. Any error appends its text to message and returns null.
        /// </summary>
        public InitializeComponent initializeField(ref string message)
        {
            try
            {
                var output = new InitializeComponent();


                var RedisStorestring = _redisRead.As<ComboModelstring>();
                var RedisStore = _redisRead.As<ComboModel>();
                // Enquiry status is the only key here with a trailing colon. It must match the key
                // used by SyncEnquiryStatus.
                output.EnquiryStatus = RedisStorestring.Lists["enquirystatus:"];
                output.EnquiryType = RedisStore.Lists["enquirytype"];

                output.Grade = RedisStore.Lists["grade"];
                output.Stream = RedisStore.Lists["stream"];
                output.CourseType = RedisStore.Lists["course"];

                // Centers are stored as ComboModelstring rather than ComboModel, so they are read
                // through the string-keyed view.
                output.Center = RedisStorestring.Lists["center"];
                output.Salutation = RedisStore.Lists["salutation"];


                IEnumerable<ComboModel> courseName = null;
                IEnumerable<ComboModelstring> courseDocument = null;
                IEnumerable<ComboModelstring> templates = null;
                IEnumerable<ComboModel> Class = null;

                // The first course type acts as the default selection. For example, if its Key is
                // 3, the method calls AllCourseInCenter(1, 3), GetDocs("3") and GetTemplates("3").
                // When the list is empty, those three results stay null.
                var res = output.CourseType.FirstOrDefault();
                if (res != null)
                {
                    courseName = _dr.AllCourseInCenter(1, Convert.ToInt32(res.Key));
                    courseDocument = _dr.GetDocs(res.Key.ToString());
                    templates = _dr.GetTemplates(res.Key.ToString());
                }
                // Classes are loaded for the first stream's key. When there is no stream,
                // ClassStudying stays null.
                if (output.Stream.FirstOrDefault() != null)
                    Class = _dr.GetClasses(output.Stream.FirstOrDefault().Key.ToString());


                output.ClassStudying = Class;
                output.CourseName = courseName;
                output.CourseDocuments = courseDocument;
                output.Templates = templates;
                // Response types are always read straight from the database, never from Redis.
                output.responsetype = _dr.getresponsetype();
                return output;
            }
            catch (Exception ex)
            {
                message = message + ex.Message;
                return null;
            }
            finally
            {
                // Disposes _redisRead after the model has been built or the error has been
                // recorded.
                _redisRead.Dispose();
            }
        }

        /// <summary>
        /// Sets the pattern that each reference-list Sync method follows: fetch rows from the
        /// database, empty the list key if it has items, then append one element per row in
        /// database order. The list is emptied through a string-typed view; that works because
        /// clearing acts on the key, not on the element type. If the database returns no rows, the
        /// list ends up empty.
        /// </summary>
        public void SyncEnquiryStatus()
        {
            var data = _dr.GetEnquiryStatus(); ;
            var RedisStore = _redis.As<ComboModelstring>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["enquirystatus:"].Any())
            {
                redisTypedClient.Lists["enquirystatus:"].RemoveAll();
            }
            data.ForEach(
                r => RedisStore.Lists["enquirystatus:"].Add(new ComboModelstring { Key = r.Key, Value = r.Value }));


        }
        /// <summary>
        /// Fills "enquirytype" with ComboModel pairs, which initializeField reads back as
        /// EnquiryType.
        /// </summary>
        public void SyncEnquiryType()
        {

            var data = _dr.GetEnquiryType();
            var RedisStore = _redis.As<ComboModel>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["enquirytype"].Any())
            {
                redisTypedClient.Lists["enquirytype"].RemoveAll();
            }
            data.ForEach(
                r => RedisStore.Lists["enquirytype"].Add(new ComboModel { Key = r.Key, Value = r.Value }));

        }
        /// <summary>
        /// Fills "grade" with ComboModel pairs for initializeField.
        /// </summary>
        public void SyncGrade()
        {
            var data = _dr.GetGrade();
            var RedisStore = _redis.As<ComboModel>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["grade"].Any())
            {
                redisTypedClient.Lists["grade"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["grade"].Add(new ComboModel { Key = r.Key, Value = r.Value }));

        }
        /// <summary>
        /// Fills "stream". The first element of this list decides which classes initializeField
        /// loads.
        /// </summary>
        public void SyncStream()
        {
            var data = _dr.GetStream();
            var RedisStore = _redis.As<ComboModel>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["stream"].Any())
            {
                redisTypedClient.Lists["stream"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["stream"].Add(new ComboModel { Key = r.Key, Value = r.Value }));

        }
        /// <summary>
        /// Fills "course" from AllCourseType. The first element of this list decides which courses,
        /// documents and templates initializeField loads.
        /// </summary>
        public void SyncCourseType()
        {
            var data = _dr.AllCourseType();
            var RedisStore = _redis.As<ComboModel>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["course"].Any())
            {
                redisTypedClient.Lists["course"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["course"].Add(new ComboModel { Key = r.Key, Value = r.Value }));

        }
        /// <summary>
        /// Fills "center" with ComboModelstring pairs, whose keys are strings.
        /// </summary>
        public void SyncCenter()
        {
            var data = _dr.GetAllCenter();
            var RedisStore = _redis.As<ComboModelstring>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["center"].Any())
            {
                redisTypedClient.Lists["center"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["center"].Add(new ComboModelstring { Key = r.Key, Value = r.Value }));

        }
        /// <summary>
        /// Fills "salutation" with ComboModel pairs for initializeField.
        /// </summary>
        public void SyncSalutation()
        {
            var data = _dr.GetSalutation();
            var RedisStore = _redis.As<ComboModel>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["salutation"].Any())
            {
                redisTypedClient.Lists["salutation"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["salutation"].Add(new ComboModel { Key = r.Key, Value = r.Value }));

        }
        /// <summary>
        /// Returns the cached role string for a center, kept in the list
        /// "LMS:Roles&lt;centerCode&gt;" (no colon after Roles). The list is filled only when it is
        /// empty, with a single element of the form "&lt;centerCode&gt;@&lt;GetRoleCenters
        /// result&gt;". For example, center "12" with a result of X is stored as "12@X", and later
        /// calls return that first element without asking the database. A RedisException returns
        /// the bare centerCode, without the "@" part, and appends the error; other exceptions
        /// propagate.
        /// </summary>
        public string Centers(string centerCode, ref string message)
        {
            var RedisStore = _redis.As<string>();
            string center = string.Empty;
            try
            {
                if (!RedisStore.Lists["LMS:Roles" + centerCode].Any())
                {
                    RedisStore.Lists["LMS:Roles" + centerCode].RemoveAll();

                    RedisStore.Lists["LMS:Roles" + centerCode].Add(centerCode + "@" +
                                                                   _dr.GetRoleCenters(centerCode, ref message));
                }
                center = RedisStore.Lists["LMS:Roles" + centerCode].FirstOrDefault();
            }
            catch (RedisException ex)
            {

                message = message + ex.Message;
                center = centerCode;

            }

            return center;
        }
        /// <summary>
        /// Returns the source list "Source:&lt;SourceTypeID&gt;" that SyncSource wrote. Any
        /// exception returns null, and _redis is disposed afterwards.
        /// </summary>
        public IEnumerable<ComboModel> GetSourceBySourceTypeID(string SourceTypeID)
        {
            try
            {
                var RedisStore = _redis.As<ComboModel>();
                return RedisStore.Lists["Source:" + SourceTypeID];

            }
            catch (Exception)
            {

                return null;

            }
            finally
            {
                _redis.Dispose();
            }
        }
        /// <summary>
        /// Returns the city list "City:&lt;StateID&gt;" that SyncCity or SyncSelectedCity wrote. It
        /// reads through _redis and returns null on any exception.
        /// </summary>
        public IEnumerable<ComboModelstring> City(string StateID)
        {
            try
            {
                IEnumerable<string> cities = new List<string>();
                var RedisStore = _redis.As<ComboModelstring>();
                return RedisStore.Lists["City:" + StateID];

            }
            catch (Exception)
            {

                return null;

            }
            finally
            {
                _redis.Dispose();
            }
        }

        /// <summary>
        /// Adds the records for the given USIDs to the cache. Each "','" in the input is replaced
        /// by a comma before the query; for example, "101','102" becomes "101,102". Records go
        /// through Add_rowData, which only appends, so existing lookup entries for those records
        /// are not removed. The sync log is written even when loading fails, and its message ends
        /// with "SetUploadedStudent:" followed by the input.
        /// </summary>
        public void SetUploadedStudent(string USIDs, ref string message)
        {
            var date = DateTime.Now;
            try
            {
                var enumerable = _dr.LmsDataCache(USIDs.Replace("','", ","), ref message);
                foreach (var r in enumerable.ToList())
                {

                    Add_rowData(r, ref message);

                }
            }
            catch (Exception exception)
            {
                message = message + exception.Message;
            }
            message += "SetUploadedStudent:" + USIDs;
            _dr.UpdateSync(date, message);
        }
        /// <summary>
        /// Writes one record into the index. For each non-null field, the record's SDID string is
        /// appended to that field's lookup list, and then the record itself is appended to
        /// "SDID:&lt;id&gt;". Lists keep duplicates, so adding the same record twice doubles its
        /// entries; that is why the search methods apply Distinct. SyncAtomicity and
        /// SyncAtomicityCenter call this after removing the old entries, and SetLmsData calls it
        /// directly after a flush.
        /// </summary>
        public void Add_rowData(GetAllDataCacheNew_Result r, ref string Message)
        {
            var redisTypedClient = _redis.As<string>();
            var redisList = _redis.As<GetAllDataCacheNew_Result>();
            var RedisStore = _redis.As<ComboModelstring>();

            try
            {
                // The SDID string is the value stored in every lookup list and the suffix of the
                // record key.
                var k = Convert.ToString(r.SDID);
                // Names are lowercased; for example, "Ravi Kumar" is indexed under "Look:Name:ravi
                // kumar". The removal code in the sync methods relies on the same lowercasing.
                if (r.Name != null)
                    redisTypedClient.Lists["Look:Name:" + r.Name.ToLower()].Add(k);
                if (r.Father != null)
                    redisTypedClient.Lists["Look:Father:" + r.Father.ToLower()].Add(k);

                if (r.PSID != null)
                    redisTypedClient.Lists["Look:PSID:" + r.PSID].Add(k);

                if (r.RollNo != null)
                    redisTypedClient.Lists["Look:RollNo:" + r.RollNo].Add(k);

                // Mobile numbers are trimmed, so " 12345 " is indexed under "Look:Mobile:12345".
                // Phone numbers, on the next line, go under the same prefix without trimming.
                if (r.Mobile != null)
                    redisTypedClient.Lists["Look:Mobile:" + r.Mobile.Trim()].Add(k);

                if (r.Phone != null)
                    redisTypedClient.Lists["Look:Mobile:" + r.Phone].Add(k);

                if (r.VoucherID != null)
                    redisTypedClient.Lists["Look:VoucherID:" + r.VoucherID.ToLower()].Add(k);


                if (r.USID != null)
                    redisTypedClient.Lists["Look:USID:" + r.USID].Add(k);


                // A record with a counselor gets two day keys. For Counselor "AB" and Center "101"
                // these are "Look:ab<yyyyMMdd>", which SearchByFollowUp reads, and
                // "Look:101ab<yyyyMMdd>". A null FollowUpDate uses the current day.
                if (r.Counselor != null)
                {
                    redisTypedClient.Lists["Look:" + r.Counselor.ToLower() + r.FollowUpDate.GetValueOrDefault(DateTime.Now).ToString("yyyyMMdd")].Add(k);
                    redisTypedClient.Lists["Look:" + r.Center + r.Counselor.ToLower() + r.FollowUpDate.GetValueOrDefault(DateTime.Now).ToString("yyyyMMdd")].Add(k);
                }
                // The center-and-day key is written for every record and is what SearchAllFollowUp
                // reads. A null Center makes the key just "Look:" followed by the day.
                redisTypedClient.Lists["Look:" + r.Center + r.FollowUpDate.GetValueOrDefault(DateTime.Now).ToString("yyyyMMdd")].Add(k);
                // The full record is serialized into its "SDID:" list. The sync methods empty this
                // list first, so it normally holds one element.
                redisList.Lists["SDID:" + k].Add(r);

            }
            catch (Exception ex)
            {
                // Failures append "Error", the message and the record's USID. Lookup entries
                // written before the failure stay in place.
                Message = Message + "Error" + ex.Message + " : " + r.USID; ;
            }
        }

        /// <summary>
        /// Empties "City:&lt;state key&gt;" for every state, then appends each city to the list of
        /// its stateID. Cities whose stateID is not among AllState's keys are appended to a list
        /// this method did not empty. Errors are appended with the prefix "AllCityError:".
        /// </summary>
        public void SyncCity(ref string message)
        {
            var RedisStore = _redis.As<ComboModelstring>();
            try
            {

                _dr.AllState(ref message).ForEach(x => RedisStore.Lists["City:" + x.Key].RemoveAll());


                _dr.AllCity(ref message).ForEach(
                    r => RedisStore.Lists["City:" + r.stateID].Add(new ComboModelstring { Key = r.cityCode, Value = r.city }));
            }
            catch (Exception ex)
            {
                message = message + "AllCityError:" + ex.Message;
            }
        }
        /// <summary>
        /// Empties "Source:&lt;type key&gt;" for every source type, then appends each source, as an
        /// Id and SourceName pair, under its SourceTypeID. Errors are appended with the prefix
        /// "AllSourceError:".
        /// </summary>
        public void SyncSource(ref string message)
        {
            var RedisStore = _redis.As<ComboModel>();
            try
            {
                var data = _dr.GetAllSourceType();
                data.ForEach(x => RedisStore.Lists["Source:" + x.Key].RemoveAll());
                _dr.AllSource(ref message).ForEach(
                    r => RedisStore.Lists["Source:" + Convert.ToString(r.SourceTypeID)].Add(new ComboModel { Key = r.Id, Value = r.SourceName }));
            }
            catch (Exception ex)
            {
                message = message + "AllSourceError:" + ex.Message;
            }
        }
        /// <summary>
        /// Appends every record from LmsDataCache through Add_rowData without removing anything
        /// first. It is meant to follow the flush in Clear; on a populated store it would duplicate
        /// entries.
        /// </summary>
        public void SetLmsData(ref string message)
        {
            var redisTypedClient = _redis.As<string>();
            var data = _dr.LmsDataCache(ref message).ToList();

            if (data != null)
            {
                var RedisStore1 = _redis.As<GetAllDataCacheNew_Result>();

                foreach (var item in data)
                {

                    Add_rowData(item, ref message);
                }
            }
        }
        /// <summary>
        /// Refreshes the records of one center for a date range, each through SyncAtomicityCenter.
        /// The message is then given the prefix "SyncCenterWiseInfo" and written to the sync log
        /// together with the start time.
        /// </summary>
        public void SynchCenterWise(string centerID, DateTime fromdate, DateTime todate, ref string message)
        {
            var date = DateTime.Now;
            try
            {
                var data = _dr.SynchCenterWise(centerID, fromdate, todate);

                if (data != null)
                {
                    foreach (var item in data)
                    {

                        SyncAtomicityCenter(item, ref message);
                    }
                }
            }
            catch (Exception exception)
            {
                message = message + exception.Message;
            }
            // The prefix is put in front of the text that was collected, so any errors appear
            // after it.
            message = "SyncCenterWiseInfo" + message;
            _dr.UpdateSync(date, message);
        }


        /// <summary>
        /// for return state with appropriate key
        /// </summary>
        /// <param name="message">message is output parameter for function</param>
        /// <returns>success or exception(e.message)</returns>
        public string SyncState(ref string message)
        {
            // Rebuilds the single list "state:" from AllState as ComboModelstring pairs.
            var RedisStore = _redis.As<ComboModelstring>();
            try
            {
                var aa = _dr.AllState(ref message);
                // The same key is emptied once for each state row. As long as AllState returns at
                // least one row, the list is empty before the add loop; with zero rows, nothing is
                // emptied and nothing is added.
                aa.ForEach(x => RedisStore.Lists["state:"].RemoveAll());
                // AllState is queried a second time to supply the rows to append.
                _dr.AllState(ref message).ForEach(
                    x => RedisStore.Lists["state:"].Add(new ComboModelstring { Key = x.Key, Value = x.Value }));
                // "success" is appended to whatever message already held, and the combined text is
                // returned.
                message = message + "success";
                return message;
            }
            catch (Exception e)
            {
                message = message + "Exception:" + e.Message;
                return message;
            }
        }
        /// <summary>
        /// for return city of the selected state with appropriate key
        /// </summary>
        /// <param name="message">message is output parameter for function</param>
        /// <returns>success or exception(e.message)</returns>
        public string SyncSelectedCity(string StateID, ref string message)
        {
            // Rebuilds the city lists for one state only. Unlike SyncState, success replaces
            // message with "success" instead of appending to it; errors are appended with the
            // prefix "Exception:".
            var RedisStore = _redis.As<ComboModelstring>();
            try
            {
                _dr.SelectedState(StateID, ref message).ForEach(x => RedisStore.Lists["City:" + x.Key].RemoveAll());

                _dr.SelectedCity(StateID).ForEach(
                    r => RedisStore.Lists["City:" + r.stateID].Add(new ComboModelstring { Key = r.cityCode, Value = r.city }));
                message = "success";
            }
            catch (Exception e)
            {
                message = message + "Exception:" + e.Message;
            }
            return message;
        }
        /// <summary>
        /// Stores each enquiry type in its own list "GetEnquiryType:&lt;key&gt;" holding that
        /// single pair. The database is queried once to empty the lists and again to fill them.
        /// </summary>
        public void SyncGetEnquiryType(ref string message)
        {
            var RedisStore = _redis.As<ComboModel>();
            try
            {
                _dr.GetEnquiryType().ForEach(x => RedisStore.Lists["GetEnquiryType:" + x.Key].RemoveAll());

                _dr.GetEnquiryType().ForEach(r => RedisStore.Lists["GetEnquiryType:" + r.Key].Add(new ComboModel { Key = r.Key, Value = r.Value }));
            }
            catch (Exception e)
            {
                message = message + "GetEnquiryTypeError:" + e.Message;
            }

        }
        /// <summary>
        /// Does the same per-key storage for enquiry statuses under "GetEnquiryStatus:&lt;key&gt;",
        /// using string-keyed pairs.
        /// </summary>
        public void SyncGetEnquiryStatus(ref string message)
        {
            var RedisStore = _redis.As<ComboModelstring>();
            try
            {
                _dr.GetEnquiryStatus().ForEach(x => RedisStore.Lists["GetEnquiryStatus:" + x.Key].RemoveAll());

                _dr.GetEnquiryStatus().ForEach(r => RedisStore.Lists["GetEnquiryStatus:" + r.Key].Add(new ComboModelstring { Key = r.Key, Value = r.Value }));
            }
            catch (Exception e)
            {
                message = message + "GetEnquiryStatusError:" + e.Message;
            }

        }
        /// <summary>
        /// Stores each school under "School:&lt;key&gt;". SchoolName is called twice, once to empty
        /// the lists and once to fill them, and each call can append to message.
        /// </summary>
        public void SyncSchool(ref string message)
        {
            var RedisStore = _redis.As<ComboModelstring>();
            try
            {
                _dr.SchoolName(ref message).ForEach(x => RedisStore.Lists["School:" + x.Key].RemoveAll());
                _dr.SchoolName(ref message).ForEach(r => RedisStore.Lists["School:" + r.Key].Add(new ComboModelstring { Key = r.Key, Value = r.Value }));
            }
            catch (Exception e)
            {
                message = message + "GetSchoolNameError:" + e.Message;
            }

        }

        /// <summary>
        /// Copies each ERP course row into a new ErpCourse and appends it to "erpcourses:".
        /// GetErpCourse and GetErpCourseSaleforceID read that list back.
        /// </summary>
        public void SyncERPCourses()
        {
            var data = _dr.GetErpCourse();
            var RedisStore = _redis.As<ErpCourse>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["erpcourses:"].Any())
            {
                redisTypedClient.Lists["erpcourses:"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["erpcourses:"].Add(new ErpCourse { SaleForceId = r.SaleForceId, CourseId = r.CourseId, CourseName = r.CourseName, ACAD_CAREER = r.ACAD_CAREER, ACAD_GROUP = r.ACAD_GROUP, Business_Unit = r.Business_Unit, year = r.year, crse_attr_value = r.crse_attr_value, descr10 = r.descr10 }));

        }
        /// <summary>
        /// Fills "erpcourseCategory:", which GetErpCourseCategory reads.
        /// </summary>
        public void SyncERPCourseCategory()
        {
            var data = _dr.getCourseCategory();
            var RedisStore = _redis.As<CourseCategory>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["erpcourseCategory:"].Any())
            {
                redisTypedClient.Lists["erpcourseCategory:"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["erpcourseCategory:"].Add(new CourseCategory { year = r.year, acad_group = r.acad_group, acad_career = r.acad_career, CourseAttribute = r.CourseAttribute, CourseName = r.CourseName, CourseTypeId = r.CourseTypeId }));

        }
        /// <summary>
        /// Fills "erpSchooldetails:", which getListSDFCSchool and getSDFCIDSchool read.
        /// </summary>
        public void SyncErpSchoolList()
        {
            var data = _dr.geterpListSDFCSchool();
            var RedisStore = _redis.As<SchoolDetails>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["erpSchooldetails:"].Any())
            {
                redisTypedClient.Lists["erpSchooldetails:"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["erpSchooldetails:"].Add(new SchoolDetails { City = r.City, ERPId = r.ERPId, ID = r.ID, ISActive = r.ISActive, SaleForceId = r.SaleForceId, School = r.School, State = r.State, Centerid = r.Centerid }));

        }
        /// <summary>
        /// Fills "erpState:" with country, code and name, which getERPState filters by country.
        /// </summary>
        public void SyncErpStateList()
        {
            var data = _dr.getERPState();
            var RedisStore = _redis.As<Erp_State>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["erpState:"].Any())
            {
                redisTypedClient.Lists["erpState:"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["erpState:"].Add(new Erp_State { Country = r.Country, StateCode = r.StateCode, StateName = r.StateName }));

        }
        /// <summary>
        /// Fills "erpCity:", which getERPCity filters by country and state.
        /// </summary>
        public void SyncErpCityList()
        {
            var data = _dr.getERPCity();
            var RedisStore = _redis.As<Erp_City>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["erpCity:"].Any())
            {
                redisTypedClient.Lists["erpCity:"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["erpCity:"].Add(new Erp_City { Country = r.Country, CityCode = r.CityCode, CityName = r.CityName, SaleforceID = r.SaleforceID, State = r.State }));
        }
        /// <summary>
        /// Fills "erpOccupation:", which getERPOccupation returns unfiltered.
        /// </summary>
        public void SyncErpOccupation()
        {
            var data = _dr.getERPOccupation();
            var RedisStore = _redis.As<Erp_Occupation>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["erpOccupation:"].Any())
            {
                redisTypedClient.Lists["erpOccupation:"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["erpOccupation:"].Add(new Erp_Occupation { ID = r.ID, OccupationName = r.OccupationName }));

        }
        /// <summary>
        /// Fills "erpTerm:", which getERPTerm returns.
        /// </summary>
        public void SyncErpTerm()
        {
            var data = _dr.getErpTerms();
            var RedisStore = _redis.As<ErpTerm>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["erpTerm:"].Any())
            {
                redisTypedClient.Lists["erpTerm:"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["erpTerm:"].Add(new ErpTerm { Decription = r.Decription, StrmId = r.StrmId }));

        }
        /// <summary>
        /// Fills "erpAcadProg:", which getACADFromcenter filters.
        /// </summary>
        public void SyncERPAcadProgram()
        {
            var data = _dr.getAcadProgram();
            var RedisStore = _redis.As<Erp_AcadProg>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["erpAcadProg:"].Any())
            {
                redisTypedClient.Lists["erpAcadProg:"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["erpAcadProg:"].Add(new Erp_AcadProg { business_unit = r.business_unit, acad_group = r.acad_group, acad_career= r.acad_career, ProgID=r.ProgID, ProgName=r.ProgName, STRM=r.STRM, CourseID=r.CourseID }));

        }
        /// <summary>
        /// Fills "erpAcadPlan:", which getACADPlan filters.
        /// </summary>
        public void SyncERPAcadPlan()
        {
            var data = _dr.getPlanFromProg();
            var RedisStore = _redis.As<Erp_AcadPlan>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["erpAcadPlan:"].Any())
            {
                redisTypedClient.Lists["erpAcadPlan:"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["erpAcadPlan:"].Add(new Erp_AcadPlan {ProgramName= r.ProgramName,PlanID=r.PlanID, PlanName=r.PlanName, STRM=r.STRM , CourseID=r.CourseID}));

        }
        /// <summary>
        /// Fills "erpBusinessUnit:", which getAllBranch returns.
        /// </summary>
        public void SyncErpBusinessUnit()
        {
            var data = _dr.getAllBranch();
            var RedisStore = _redis.As<BusinessUnit>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["erpBusinessUnit:"].Any())
            {
                redisTypedClient.Lists["erpBusinessUnit:"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["erpBusinessUnit:"].Add(new BusinessUnit { BranchCode=r.BranchCode,BranchName=r.BranchName,SaleForceId=r.SaleForceId,strcampusid=r.strcampusid,centerID=r.centerID }));

        }
        /// <summary>
        /// Fills "erpERPAcadCarrer:", which GetErpAcadCareerSaleforceID searches by name.
        /// </summary>
        public void SyncErpAcadCarrer()
        {
            var data = _dr.GetAcadCarrerWithSaleforceID();
            var RedisStore = _redis.As<ERPAcadCarrer>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["erpERPAcadCarrer:"].Any())
            {
                redisTypedClient.Lists["erpERPAcadCarrer:"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["erpERPAcadCarrer:"].Add(new ERPAcadCarrer { SaleforceID = r.SaleforceID, Name = r.Name }));
        }
        /// <summary>
        /// Fills "erpAcadProgPlan:", which getAutoAcadProgPlan filters.
        /// </summary>
        public void SyncERPAutoAcadProgPlan()
        {
            var data = _dr.GetAutoAcadProgramandPlan();
            var RedisStore = _redis.As<ERPAcadProgPlan>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["erpAcadProgPlan:"].Any())
            {
                redisTypedClient.Lists["erpAcadProgPlan:"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["erpAcadProgPlan:"].Add(new ERPAcadProgPlan { ProgramName=r.ProgramName,business_unit=r.business_unit,PlanName=r.PlanName,STRM=r.STRM,CourseID=r.CourseID , acad_group=r.acad_group , acad_career=r.acad_career}));
        }
        /// <summary>
        /// Fills "erpnoapplication:". InitializeComponent does not call this, so the list changes
        /// only when this method is called directly.
        /// </summary>
        public void SyncCouseWithNoApplication()
        {
            var data = _dr.CheckForApplicationCreation();
            var RedisStore = _redis.As<Applicationcheck>();
            var redisTypedClient = _redis.As<string>();
            if (redisTypedClient.Lists["erpnoapplication:"].Any())
            {
                redisTypedClient.Lists["erpnoapplication:"].RemoveAll();
            }
            data.ForEach(r => RedisStore.Lists["erpnoapplication:"].Add(new Applicationcheck { CourseID=r.CourseID,Attribute=r.Attribute }));
        }

        /// <summary>
        /// Loads the whole "erpcourses:" list and filters it in memory with exact, case-sensitive
        /// equality on six fields. Some parameter names differ from the fields they match:
        /// classstudying matches crse_attr_value, coursecategory matches descr10, and strm matches
        /// year. The matches are copied into new ErpCourse objects. Any error returns null.
        /// </summary>
        public IEnumerable<ErpCourse> GetErpCourse(string classstudying, string AcadGroup, string Acadcarreer ,string coursecategory,string strm,string Businessunit)
        {
            try
            {
                var RedisStore = _redisRead.As<ErpCourse>();
                 IEnumerable<ErpCourse> Courses = new List<ErpCourse>();
                string PsID = "";
                Courses = RedisStore.Lists["erpcourses:"].ToList();
                List<ErpCourse> foundCourse = ((from p in Courses

                             where p.ACAD_CAREER == Acadcarreer
                            && p.ACAD_GROUP == AcadGroup
                            && p.Business_Unit == Businessunit
                            && p.crse_attr_value == classstudying
                            && p.descr10 == coursecategory
                            && p.year == strm
                             select p).Distinct()).ToList();

                List<ErpCourse> withoutSaleForceId = new List<ErpCourse>();
                withoutSaleForceId = foundCourse.Select(x => new ErpCourse
                {
                    CourseId = x.CourseId,
                    CourseName = x.CourseName,
                    SaleForceId = x.SaleForceId,
                    ACAD_CAREER = x.ACAD_CAREER,
                    ACAD_GROUP = x.ACAD_GROUP,
                    Business_Unit = x.Business_Unit,
                    descr10 = x.descr10,
                    crse_attr_value = x.crse_attr_value,
                    year=x.year
                    
                }).ToList();

                return withoutSaleForceId;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                _redisRead.Dispose();
            }

        }
        /// <summary>
        /// Filters "erpcourseCategory:" by acad_career, acad_group and year, where strm matches
        /// year, using exact comparisons, and returns copies of the matches. Any error returns
        /// null.
        /// </summary>
        public List<CourseCategory> GetErpCourseCategory( string AcadGroup, string Acadcarreer, string strm)
        {
            try
            {
                var RedisStore = _redisRead.As<CourseCategory>();
                IEnumerable<CourseCategory> Courses = new List<CourseCategory>();
                Courses = RedisStore.Lists["erpcourseCategory:"].ToList();

                List<CourseCategory> foundCourse = ((from p in Courses
                                 where p.acad_career == Acadcarreer
                                 && p.acad_group == AcadGroup
                                 && p.year == strm
                                 select p).Distinct()).ToList();

                List<CourseCategory> Categories = new List<CourseCategory>();
                Categories = foundCourse.Select(x => new CourseCategory
                {   CourseTypeId = x.CourseTypeId,
                    CourseAttribute = x.CourseAttribute,
                    acad_career=x.acad_career,
                    acad_group=x.acad_group,
                    year=x.year,
                    CourseName=x.CourseName
                }).ToList();

                return Categories;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                _redisRead.Dispose();
            }
        }
        /// <summary>
        /// Returns the ERP school list, narrowed by whichever filters are given. State and center
        /// are uppercased before comparison, so "ab" matches a stored "AB". The school name must
        /// match exactly. A center of "0" is treated the same as no center filter.
        /// </summary>
        public System.Collections.Generic.List<Redis.Data.Common.SchoolDetails> getListSDFCSchool(string Schoolname, string center, string state)
        {
            try
            {
                var RedisStore = _redisRead.As<SchoolDetails>();
                IEnumerable<SchoolDetails> Courses = new List<SchoolDetails>();
                Courses = RedisStore.Lists["erpSchooldetails:"].ToList();

                List<SchoolDetails> foundCourse = Courses.Distinct().ToList();


                List<SchoolDetails> data = new List<SchoolDetails>();
                data = foundCourse.Select(r => new SchoolDetails
                 {
                     City=r.City,
                     ERPId = r.ERPId,
                     ID=r.ID,
                     ISActive = r.ISActive,
                     SaleForceId = r.SaleForceId,
                     School = r.School,
                     State = r.State,
                     Centerid = r.Centerid
                 }).ToList();

                if (state != null && state!="")
                {
                    data = data.Where(x => x.State == state.ToUpper()).ToList();
                }
                if (center != null && center!="" && center!="0")
                {
                    data = data.Where(x => x.Centerid == center.ToUpper()).ToList();
                }
                if (Schoolname != null && Schoolname != "")
                {
                    data = data.Where(x => x.School == Schoolname).ToList();
                }

                return data;

            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                _redisRead.Dispose();
            }
        }
        /// <summary>
        /// Returns the states whose Country equals the uppercased argument. A null Country throws
        /// inside the try block, and the method returns null.
        /// </summary>
        public System.Collections.Generic.List<Redis.Data.Common.Erp_State> getERPState(string Country)
        {
            try
            {
                var RedisStore = _redisRead.As<Erp_State>();
                IEnumerable<Erp_State> Courses = new List<Erp_State>();
                Courses = RedisStore.Lists["erpState:"];

                List<Erp_State> foundCourse = (from p in Courses where (p.Country == Country.ToUpper()) select p).Distinct().ToList();

              
                List<Erp_State> data = new List<Erp_State>();
                data = foundCourse.Select(r => new Erp_State
                {
                    Country = r.Country,
                    StateCode = r.StateCode,
                    StateName= r.StateName
                }).ToList();
                return data;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                _redisRead.Dispose();
            }

        }
        /// <summary>
        /// Returns the cities whose Country and State equal the uppercased arguments. A null
        /// argument makes the method return null.
        /// </summary>
        public System.Collections.Generic.List<Redis.Data.Common.Erp_City> getERPCity(string Country, string state)
        {
            try
            {
                var RedisStore = _redisRead.As<Erp_City>();
                IEnumerable<Erp_City> Courses = new List<Erp_City>();
                Courses = RedisStore.Lists["erpCity:"].ToList();

                List<Erp_City> foundCourse = (from p in Courses where (p.Country == Country.ToUpper() && p.State == state.ToUpper()) select p).Distinct().ToList();

              

                List<Erp_City> data = new List<Erp_City>();
                data = foundCourse.Select(r => new Erp_City
                {
                    Country = r.Country,
                    State = r.State,
                    SaleforceID=r.SaleforceID,
                    CityName=r.CityName,
                    CityCode=r.CityCode
                }).ToList();
                return data;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                _redisRead.Dispose();
            }
        }
        /// <summary>
        /// Returns every cached occupation copied into new objects, with no filter applied.
        /// </summary>
        public System.Collections.Generic.List<Redis.Data.Common.Erp_Occupation> getERPOccupation()
        {
            try
            {

                var RedisStore = _redisRead.As<Erp_Occupation>();
                IEnumerable<Erp_Occupation> Courses = new List<Erp_Occupation>();
                Courses = RedisStore.Lists["erpOccupation:"];


                List<Erp_Occupation> data = new List<Erp_Occupation>();
                data = Courses.Select(r => new Erp_Occupation
                {
                    ID = r.ID,
                    OccupationName = r.OccupationName
                }).Distinct().ToList();
                return data;
            }
            catch (Exception)
            {

                return null;
            }
            finally
            {
                _redisRead.Dispose();
            }
        }
        /// <summary>
        /// Returns every cached term, as StrmId and Decription pairs, with no filter applied.
        /// </summary>
        public System.Collections.Generic.List<Redis.Data.Common.ErpTerm> getERPTerm()
        {
            try
            {

                var RedisStore = _redisRead.As<ErpTerm>();
                IEnumerable<ErpTerm> Courses = new List<ErpTerm>();
                Courses = RedisStore.Lists["erpTerm:"];

                List<ErpTerm> data = new List<ErpTerm>();
                data = Courses.Select(r => new ErpTerm
                {
                    StrmId = r.StrmId,
                    Decription = r.Decription
                }).Distinct().ToList();
                return data;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                _redisRead.Dispose();
            }
        }
        /// <summary>
        /// Filters "erpAcadProg:" on five fields. Career, group, branch and term are uppercased
        /// before comparison; CourseId is compared as given. For example, branch "abc" matches a
        /// stored business_unit "ABC". A null argument makes the method return null.
        /// </summary>
        public System.Collections.Generic.List<Redis.Data.Common.Erp_AcadProg> getACADFromcenter(string AccadCarrer, string acad_group, string branch, string strm, string CourseId)
        {
            try
            {

                var RedisStore = _redisRead.As<Erp_AcadProg>();
                IEnumerable<Erp_AcadProg> Courses = new List<Erp_AcadProg>();
                Courses = RedisStore.Lists["erpAcadProg:"].ToList();

                List<Erp_AcadProg> foundCourse = (from p in Courses where (p.acad_career == AccadCarrer.ToUpper() && p.acad_group == acad_group.ToUpper() && p.business_unit == branch.ToUpper() && p.STRM == strm.ToUpper()  &&  p.CourseID==CourseId.ToString()) select p).Distinct().ToList();

             
                List<Erp_AcadProg> data = new List<Erp_AcadProg>();
                data = foundCourse.Select(x => new Erp_AcadProg
                {
                    business_unit = x.business_unit,
                    acad_career = x.acad_career,
                    acad_group = x.acad_group,
                    ProgName = x.ProgName,
                    ProgID = x.ProgID,
                    CourseID = x.CourseID,
                    STRM = x.STRM
                    
                }).ToList();
                return data;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                _redisRead.Dispose();
            }
        }
        /// <summary>
        /// Filters "erpAcadPlan:" by program name, term and course id with exact, case-sensitive
        /// matches.
        /// </summary>
        public System.Collections.Generic.List<Redis.Data.Common.Erp_AcadPlan> getACADPlan(string AcadProg, string strm, string Courseid)
        {
            try
            {

                var RedisStore = _redisRead.As<Erp_AcadPlan>();
                IEnumerable<Erp_AcadPlan> Courses = new List<Erp_AcadPlan>();
                Courses = RedisStore.Lists["erpAcadPlan:"].ToList();
                List<Erp_AcadPlan> foundCourse = (from p in Courses where (p.ProgramName == AcadProg && p.STRM == strm && p.CourseID == Courseid) select p).Distinct().ToList();
                List<Erp_AcadPlan> data = new List<Erp_AcadPlan>();
                data = foundCourse.Select(x => new Erp_AcadPlan
                {
                    ProgramName = x.ProgramName,
                    PlanName = x.PlanName,
                    PlanID = x.PlanID,
                    CourseID = x.CourseID,
                    STRM = x.STRM
                }).ToList();
                return data;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                _redisRead.Dispose();
            }
        }
        /// <summary>
        /// Returns every cached business unit copied into new objects, with no filter applied.
        /// </summary>
        public System.Collections.Generic.List<Redis.Data.Common.BusinessUnit> getAllBranch()
        {
            try
            {
                var RedisStore = _redisRead.As<BusinessUnit>();
                IEnumerable<BusinessUnit> Courses = new List<BusinessUnit>();
                Courses = RedisStore.Lists["erpBusinessUnit:"].ToList();
                List<BusinessUnit> data = new List<BusinessUnit>();
                data = Courses.Select(r => new BusinessUnit
                {
                    strcampusid=r.strcampusid,
                    SaleForceId = r.SaleForceId,
                    BranchName = r.BranchName,
                    BranchCode = r.BranchCode,
                    centerID = r.centerID
                    
                }).Distinct().ToList();
                return data;

            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                _redisRead.Dispose();
            }
        }
        /// <summary>
        /// Returns the SaleForceId of the first cached course whose CourseId equals the trimmed
        /// argument. When nothing matches, FirstOrDefault yields null, the property access throws,
        /// and the catch returns an empty string. An empty result therefore means either no match
        /// or an error.
        /// </summary>
        public string GetErpCourseSaleforceID(string CourseID)
        {
            try
            {
                CourseID = CourseID.Trim();
                string PsID = "";
                var RedisStore = _redisRead.As<ErpCourse>();
                IEnumerable<ErpCourse> Courses = new List<ErpCourse>();
                Courses = RedisStore.Lists["erpcourses:"].ToList();
                List<ErpCourse> foundCourse = (from p in Courses where (p.CourseId == CourseID) select p).Distinct().ToList();
                List<ErpCourse> data = new List<ErpCourse>();
                data = foundCourse.Select(x => new ErpCourse
                {
                    CourseId = x.CourseId,
                    CourseName = x.CourseName,
                    SaleForceId = x.SaleForceId
                }).ToList();
                PsID = data.FirstOrDefault().SaleForceId;
                return PsID;
            }
            catch (Exception)
            {

                return ("");
            }
            finally
            {
                _redisRead.Dispose();
            }

        }
        /// <summary>
        /// Returns the SaleforceID of the first academic career whose Name matches exactly. No
        /// match, or any error, returns an empty string.
        /// </summary>
        public string GetErpAcadCareerSaleforceID(string Acadcarrer)
        {
            try
            {

                string PsID = "";
                var RedisStore = _redisRead.As<ERPAcadCarrer>();
                IEnumerable<ERPAcadCarrer> Courses = new List<ERPAcadCarrer>();
                Courses = RedisStore.Lists["erpERPAcadCarrer:"].ToList();
                List<ERPAcadCarrer> foundCourse = (from p in Courses where (p.Name == Acadcarrer) select p).Distinct().ToList();
                List<ERPAcadCarrer> data = new List<ERPAcadCarrer>();
                data = foundCourse.Select(x => new ERPAcadCarrer
                {
                    Name = x.Name,
                    SaleforceID = x.SaleforceID
                }).ToList();
                PsID = data.FirstOrDefault().SaleforceID;
                return PsID;
            }
            catch (Exception)
            {

                return ("");
            }
            finally
            {
                _redisRead.Dispose();
            }
        }
        /// <summary>
        /// Looks up a school's SaleForceId. A non-empty SchoolName takes precedence and is matched
        /// exactly. Otherwise a non-empty erpschoolid other than "0" is matched against ERPId. With
        /// neither given, or with no matching row, the result is an empty string.
        /// </summary>
        public string getSDFCIDSchool(string SchoolName, string erpschoolid)
        {
            try
            {
                var RedisStore = _redisRead.As<SchoolDetails>();
                IEnumerable<SchoolDetails> Courses = new List<SchoolDetails>();
                Courses = RedisStore.Lists["erpSchooldetails:"].ToList();

                List<SchoolDetails> foundCourse = Courses.Distinct().ToList();
                List<SchoolDetails> data = new List<SchoolDetails>();

                data = foundCourse.Select(r => new SchoolDetails
                {
                    City = r.City,
                    ERPId = r.ERPId,
                    ID = r.ID,
                    ISActive = r.ISActive,
                    SaleForceId = r.SaleForceId,
                    School = r.School,
                    State = r.State,
                    Centerid = r.Centerid
                }).ToList();
                if (SchoolName != null &&SchoolName!="")
                {
                    data = data.Where(r => r.School == SchoolName).ToList();
                    return data.FirstOrDefault().SaleForceId;
                }
                else if (erpschoolid != null && erpschoolid!="" && erpschoolid!="0")
                {
                    data = data.Where(r => r.ERPId == erpschoolid).ToList();
                    return data.FirstOrDefault().SaleForceId;
                }



                return "";
            }
            catch (Exception)
            {

                return ("");
            }
            finally
            {
                _redisRead.Dispose();
            }
        }

        /// <summary>
        /// Filters "erpAcadProgPlan:". Business unit and career are uppercased before comparison,
        /// while group, term and course id must match exactly.
        /// </summary>
        public List<ERPAcadProgPlan> getAutoAcadProgPlan(string acad_group, string acad_career, string business_unit, string strm, string crse_id)
        {
            try
            {
                var RedisStore = _redisRead.As<ERPAcadProgPlan>();
                IEnumerable<ERPAcadProgPlan> Courses = new List<ERPAcadProgPlan>();
                Courses = RedisStore.Lists["erpAcadProgPlan:"].ToList();

                List<ERPAcadProgPlan> foundCourse = (from p in Courses where (p.business_unit == business_unit.ToUpper() &&  p.acad_career==acad_career.ToUpper()  &&  p.acad_group == acad_group  &&  p.STRM == strm  &&  p.CourseID == crse_id) select p).Distinct().ToList();

                List<ERPAcadProgPlan> data = new List<ERPAcadProgPlan>();
                data = foundCourse.Select(r => new ERPAcadProgPlan
                {
                    ProgramName = r.ProgramName,
                    PlanName=r.PlanName,
                    acad_career=r.acad_career,
                    acad_group=r.acad_group,
                    business_unit=r.business_unit,
                    CourseID=r.CourseID,
                    STRM=r.STRM
                }).ToList();

                return data;
            }
            catch (Exception)
            {

                return null;
            }
            finally
            {
                _redisRead.Dispose();
            }
        }
        /// <summary>
        /// Returns the no-application entries for one course id. They come from
        /// "erpnoapplication:", which only SyncCouseWithNoApplication fills.
        /// </summary>
        public List<Applicationcheck> getNoApplicationCourses(string crse_id)
        {
            try
            {
                var RedisStore = _redisRead.As<Applicationcheck>();
                IEnumerable<Applicationcheck> Courses = new List<Applicationcheck>();
                Courses = RedisStore.Lists["erpnoapplication:"].ToList();
                List<Applicationcheck> foundCourse = (from p in Courses where (p.CourseID == crse_id) select p).Distinct().ToList();

                List<Applicationcheck> data = new List<Applicationcheck>();
                data = foundCourse.Select(x => new Applicationcheck
                {
                   CourseID=x.CourseID,
                   Attribute=x.Attribute
                }).ToList();
                return data;

            }
            catch (Exception)
            {

                return null;
            }
            finally
            {
                _redisRead.Dispose();
            }
        }

        /// <summary>
        /// Refreshes the records returned by SynchCounsellorwise for a center and date range, each
        /// through SyncAtomicityCounselors. The message gets the same "SyncCenterWiseInfo" prefix
        /// and is written to the sync log with the start time.
        /// </summary>
        public void SynchConsellorWise(string centerID, DateTime fromdate, DateTime todate, ref string message)
        {
            var date = DateTime.Now;
            try
            {
                var data = _dr.SynchCounsellorwise(centerID, fromdate, todate);

                if (data != null)
                {
                    foreach (var item in data)
                    {

                        SyncAtomicityCounselors(item, ref message);
                    }
                }
            }
            catch (Exception exception)
            {
                message = message + exception.Message;
            }
            message = "SyncCenterWiseInfo" + message;
            _dr.UpdateSync(date, message);
        }
        /// <summary>
        /// Removes a record's old lookup entries and its record list the same way SyncAtomicity
        /// does. It does not copy Center from the cached copy, so the record keeps the Center it
        /// arrived with. It then re-adds the record through Add_rowDataForCounsellor.
        /// </summary>
        public bool SyncAtomicityCounselors(GetAllDataCacheNew_Result lmsDataNew, ref string Message)
        {
            try
            {
                var redisList = _redis.As<GetAllDataCacheNew_Result>();
                var redisTypedClient = _redis.As<string>();

                // When no cached copy exists, removal is skipped and the record is only added.
                var data = redisList.Lists["SDID:" + Convert.ToString(lmsDataNew.SDID)].FirstOrDefault();

                if (data != null)
                {

                    var sdid = Convert.ToString(lmsDataNew.SDID);

                    try
                    {
                        if (data.Name != null)
                            redisTypedClient.Lists["Look:Name:" + data.Name.ToLower()].RemoveValue(sdid);

                        if (data.Father != null)
                            redisTypedClient.Lists["Look:Father:" + data.Father.ToLower()].RemoveValue(sdid);

                        if (data.PSID != null)
                            redisTypedClient.Lists["Look:PSID:" + data.PSID].RemoveValue(sdid);

                        if (data.Mobile != null)
                            redisTypedClient.Lists["Look:Mobile:" + data.Mobile.Trim()].RemoveValue(sdid);

                        if (data.Phone != null)
                            redisTypedClient.Lists["Look:Mobile:" + data.Phone].RemoveValue(sdid);

                        if (data.RollNo != null)
                            redisTypedClient.Lists["Look:RollNo:" + data.RollNo].RemoveValue(sdid);

                        if (data.VoucherID != null)
                            redisTypedClient.Lists["Look:VoucherID:" + data.VoucherID.ToLower()].RemoveValue(sdid);

                        if (data.USID != null)
                            redisTypedClient.Lists["Look:USID:" + data.USID].RemoveValue(sdid);


                        // Empties the record list so that the add below leaves a single stored
                        // record.
                        if (data.SDID != 0)
                            redisList.Lists["SDID:" + sdid].RemoveAll();

                        if (data.Counselor != null)
                            redisTypedClient.Lists["Look:" + data.Counselor.ToLower() + data.FollowUpDate.GetValueOrDefault(DateTime.Now).ToString("yyyyMMdd")].RemoveValue(sdid);
                        redisTypedClient.Lists["Look:" + data.Center + data.FollowUpDate.GetValueOrDefault(DateTime.Now).ToString("yyyyMMdd")].RemoveValue(sdid);
                    }
                    catch (Exception ex)
                    {
                        Message = Message + "Error:stu:" + ex.Message;
                    }

                }
                // Runs whether or not removal succeeded; removal errors were only appended to
                // Message.
                Add_rowDataForCounsellor(lmsDataNew, ref Message);
                
                return true;
            }
            catch (Exception ex)
            {
                Message = Message + ex.Message;
                return false;
            }
            finally
            {
                _redis.Dispose();
            }
        }
        /// <summary>
        /// Indexes a record like Add_rowData but writes only the counselor-and-day key, not the
        /// center-plus-counselor-and-day key. The center-and-day key, the field lookups and the
        /// record itself are written the same way.
        /// </summary>
        public void Add_rowDataForCounsellor(GetAllDataCacheNew_Result r, ref string Message)
        {
            var redisTypedClient = _redis.As<string>();
            var redisList = _redis.As<GetAllDataCacheNew_Result>();

            try
            {
                var k = Convert.ToString(r.SDID);
                if (r.Name != null)
                    redisTypedClient.Lists["Look:Name:" + r.Name.ToLower()].Add(k);

                if (r.Father != null)
                    redisTypedClient.Lists["Look:Father:" + r.Father.ToLower()].Add(k);

                if (r.PSID != null)
                    redisTypedClient.Lists["Look:PSID:" + r.PSID].Add(k);

                if (r.RollNo != null)
                    redisTypedClient.Lists["Look:RollNo:" + r.RollNo].Add(k);

                if (r.Mobile != null)
                    redisTypedClient.Lists["Look:Mobile:" + r.Mobile.Trim()].Add(k);

                if (r.Phone != null)
                    redisTypedClient.Lists["Look:Mobile:" + r.Phone].Add(k);

                if (r.VoucherID != null)
                    redisTypedClient.Lists["Look:VoucherID:" + r.VoucherID.ToLower()].Add(k);


                if (r.USID != null)
                    redisTypedClient.Lists["Look:USID:" + r.USID].Add(k);


                if (r.Counselor != null)
                    redisTypedClient.Lists["Look:" + r.Counselor.ToLower() + r.FollowUpDate.GetValueOrDefault(DateTime.Now).ToString("yyyyMMdd")].Add(k);
                // Center and day are taken from the record as given, so the key matches what
                // SearchAllFollowUp builds from that center.
                redisTypedClient.Lists["Look:" + r.Center + r.FollowUpDate.GetValueOrDefault(DateTime.Now).ToString("yyyyMMdd")].Add(k);
                redisList.Lists["SDID:" + k].Add(r);

            }
            catch (Exception ex)
            {
                Message = Message + "Error" + ex.Message + " : " + r.USID; ;
            }
        }
    }
}
