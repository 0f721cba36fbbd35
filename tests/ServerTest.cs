/*
 * Shared base for the integration tests. Its constructor wipes Redis with FLUSHALL, truncates
 * every base table in the two MySQL databases named in App.config and sets a session account.
 * xUnit builds a new instance for each test, so every test starts from empty stores. Tests seed
 * rows through MainDb, Erp, OptionRows, ErpRows and Student, read results back through MainScalar
 * and the Redis property, and Dispose closes the Redis connection afterwards.
 */
using System;
using System.Configuration;
using System.Data.Entity.Core.EntityClient;
using EVTELIO.Core.Authentication;
using MySqlConnector;
using StackExchange.Redis;
using Xunit;

// Clear flushes all of Redis and every test lays the databases anew: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Redis.Data.Tests
{
    /// <summary>
    /// Base of the tests: empties both databases and Redis, signs in a counsellor of centre 150,
    /// and runs SQL against the main database, the ERP stand-in and Redis as the App.config names them.
    /// </summary>
    public abstract class ServerTest : IDisposable
    {
        /// <summary>
        /// RedisEntity holds an Entity Framework connection string. EntityConnectionStringBuilder
        /// extracts its inner provider string so that MySqlConnector can open the same database
        /// directly.
        /// </summary>
        private static readonly string MainConnection = new EntityConnectionStringBuilder(
            ConfigurationManager.ConnectionStrings["RedisEntity"].ConnectionString).ProviderConnectionString;

        /// <summary>
        /// The setting is used as a plain MySQL connection string, with no Entity Framework
        /// wrapper.
        /// </summary>
        private static readonly string ErpConnection = ConfigurationManager.AppSettings["ErpConnetion"];

        /// <summary>
        /// Each test instance opens its own multiplexer to the RedisServer setting, and Dispose
        /// closes it.
        /// </summary>
        private readonly ConnectionMultiplexer _redis = ConnectionMultiplexer.Connect(ConfigurationManager.AppSettings["RedisServer"]);

        protected ServerTest()
        {
            // FLUSHALL clears every database on the Redis server, not only the one that
            // GetDatabase returns.
            Redis.Execute("FLUSHALL");
            foreach (var connection in new[] { MainConnection, ErpConnection })
            {
                // This builds one semicolon-separated string of TRUNCATE statements, one per base
                // table in the current schema; views are excluded by table_type. Tables a and b,
                // for example, give TRUNCATE TABLE `a`;TRUNCATE TABLE `b`.
                var tables = Query(connection, "SELECT GROUP_CONCAT(CONCAT('TRUNCATE TABLE `', table_name, '`') SEPARATOR ';') FROM information_schema.tables WHERE table_schema = DATABASE() AND table_type = 'BASE TABLE'");
                // The whole generated batch runs as a single command through Execute.
                Execute(connection, (string)tables);
            }
            // Sets a fresh static session account for each test, with default centre 150. A test
            // that changes DefaultCenterId therefore does not carry that change into the next
            // test.
            SessionWrapper.Account = new Account { UserName = "asha", UserID = "Asha", DefaultCenterId = "150" };
        }

        protected IDatabase Redis
        {
            // GetDatabase returns the default database on each call; StackExchange.Redis makes
            // this cheap, so the result is not kept.
            get { return _redis.GetDatabase(); }
        }

        protected static void MainDb(string sql, params object[] values)
        {
            Execute(MainConnection, sql, values);
        }

        /// <summary>
        /// Returns the first column of the first row, or null when no row comes back. A MySQL
        /// COUNT(*) arrives as a long, which is why the tests compare it with 1L.
        /// </summary>
        protected static object MainScalar(string sql)
        {
            return Query(MainConnection, sql);
        }

        /// <summary>
        /// Takes no parameter values, so any data has to be written literally into the SQL.
        /// </summary>
        protected static void Erp(string sql)
        {
            Execute(ErpConnection, sql);
        }

        /// <summary>Two or more rows for every option list that InitializeComponent fills.</summary>
        protected static void OptionRows()
        {
            // One batch seeds each option table with two or more rows that the tests expect to
            // see. Several tables also get a row the tests expect to be excluded: an inactive
            // status, type, course head, source or response; a document or template under a second
            // course; or extra centres.
            MainDb(@"INSERT INTO tbl_EnquiryStatus (ID, EnquiryStatus, ValueField, isActive, RowColor) VALUES (1, 'Open', 'O', 1, 'green'), (2, 'Closed', 'C', 1, 'grey'), (3, 'Old', 'X', 0, 'red');
                INSERT INTO tbl_EnquiryType (ID, EnquiryType, isActive) VALUES (1, 'Walk-in', 1), (2, 'Phone', 1), (3, 'Retired', 0);
                INSERT INTO tbl_Grade (ID, Grade, isActive) VALUES (1, 'A', 1), (2, 'B', 1);
                INSERT INTO tbl_CenterDetails (CenterID, CenterName, CenterType, CenterCode, AFlag) VALUES ('150', 'Delhi East', 0, 'DE', 1), ('151', 'Noida', 1, 'NO', 1), ('152', 'DUMMY Noida', 0, 'DU', 1), ('153', 'Head Office', 2, 'HO', 1);
                INSERT INTO tbl_CrsHeadType (CrsHeadTypeID, CrsHeadName, Aflag) VALUES (1, 'Regular', 1), (2, 'Distance', 1), (3, 'Closed', 0);
                INSERT INTO tbl_Salutation (ID, Salutation) VALUES (1, 'Mr'), (2, 'Ms');
                INSERT INTO tbl_Stream (ID, Stream, isActive) VALUES (1, 'Science', 1), (2, 'Commerce', 1);
                INSERT INTO tbl_State (stateID, state, code) VALUES (1, 'Uttar Pradesh', 'UP'), (2, 'Delhi', 'DL');
                INSERT INTO tbl_CityNew (ID, city, stateID, cityCode) VALUES (1, 'New Delhi', 'DL', 'NDL'), (2, 'Noida', 'UP', 'NOI'), (3, 'Agra', 'UP', 'AGR');
                INSERT INTO tbl_SourceType (Id, SourceType) VALUES (1, 'Online'), (2, 'Print');
                INSERT INTO tbl_Source (Id, SourceName, SourceTypeID, IsActive) VALUES (1, 'Website', 1, 1), (2, 'Facebook', 1, 1), (3, 'Old site', 1, 0), (4, 'Newspaper', 2, 1);
                INSERT INTO tbl_Course (ID, CourseName, StreamID, CrsHeadTypeID) VALUES (10, 'NEET Two Year', 1, 1), (11, 'JEE One Year', 1, 1), (12, 'Distance NEET', 1, 2), (13, 'Accounts', 2, 1);
                INSERT INTO tbl_CourseDocument (ID, courseID, docName, docPath) VALUES (1, '1', 'Brochure', '/docs/b.pdf'), (2, '1', 'Fees', '/docs/f.pdf'), (3, '2', 'Other', '/docs/o.pdf');
                INSERT INTO tbl_SmsTemplate (TemplateID, TemplateName, TemplateMessage, courseID, createdDate) VALUES (1, 'Welcome', 'Hello', '1', NOW()), (2, 'Other', 'Hi', '2', NOW());
                INSERT INTO tbl_ClassStudying (ID, StreamID, ClassStudying) VALUES (1, '1', 'XI'), (2, '1', 'XII'), (3, '2', 'B.Com');
                INSERT INTO tbl_responsetype (id, text, active, enqstatusgrp) VALUES (1, 'Interested', 'Y', 'A'), (2, 'Call later', 'Y', 'A'), (3, 'Dropped', 'N', 'A');");
        }

        /// <summary>Two or more rows in every ERP table that the given SQL reads.</summary>
        protected static void ErpRows()
        {
            // The inserts have no column lists, so each row's values must match its table's column
            // count and order. Some codes differ only in case, such as dl and DL or ind and IND,
            // and one state lies in another country, which gives the sync matching and filtering
            // cases to handle.
            Erp(@"INSERT INTO PS_RENSAVIA_SFDC_CRSE_V VALUES ('C100', 'NEET Two Year', 'SF-C100', 'MED', 'UGRD', 'XI', 'BU150', '2026', 'Regular'), ('C200', 'JEE One Year', 'SF-C200', 'ENG', 'UGRD', 'XII', 'BU150', '2026', 'Regular'), ('C300', 'NEET Repeater', 'SF-C300', 'MED', 'UGRD', 'XI', 'BU151', '2026', 'Regular');
                INSERT INTO PS_RENSAVIA_SFDC_CRCT_V VALUES ('XI', 'Class Eleven', '2026', 'MED', 'UGRD'), ('XII', 'Class Twelve', '2026', 'MED', 'UGRD'), ('XII', 'Class Twelve', '2026', 'ENG', 'UGRD');
                INSERT INTO PS_RENSAVIA_SFDC_SCHL_V VALUES ('S1', 'SF-S1', 'Delhi Public School', 'Delhi', 'dl', 'abc123'), ('S2', 'SF-S2', 'Amity School', 'Noida', 'up', '150xyz'), ('S3', 'SF-S3', 'Modern School', 'Delhi', 'DL', NULL);
                INSERT INTO PS_RENSAVIA_SFDC_STAT_V VALUES ('DL', 'Delhi', 'ind'), ('UP', 'Uttar Pradesh', 'IND'), ('NY', 'New York', 'usa');
                INSERT INTO PS_RENSAVIA_SFDC_CITY_V VALUES ('NDL', 'New Delhi', 'SF-NDL', 'ind', 'dl'), ('NOI', 'Noida', 'SF-NOI', 'IND', 'up'), ('AGR', 'Agra', 'SF-AGR', 'IND', 'UP');
                INSERT INTO PS_US_SOC_TBL VALUES ('Doctor', 'D1', 'A'), ('Engineer', 'E1', 'A'), ('Farmer', 'F1', 'I');
                INSERT INTO PS_RENSAVIA_SFDC_TRM_VW VALUES ('2610', 'SF-T2610'), ('2620', 'SF-T2620');
                INSERT INTO PS_RENSAVIA_LMS_ACPRG_V VALUES ('P1', 'NEET Programme', 'MED', 'UGRD', 'BU150', 'C100', '2610'), ('P2', 'JEE Programme', 'ENG', 'UGRD', 'BU150', 'C200', '2610');
                INSERT INTO PS_RENSAVIA_LMS_ACPLN_V VALUES ('PL1', 'NEET Plan', 'P1', 'C100', '2610'), ('PL2', 'NEET Plan B', 'P1', 'C100', '2610'), ('PL3', 'JEE Plan', 'P2', 'C200', '2620');
                INSERT INTO ps_rensavia_sfdc_bu_vw VALUES ('BU150', 'Delhi East', 'SF-BU150', 'DEL'), ('BU151', 'Noida', 'SF-BU151', 'NOI');
                INSERT INTO PS_RENSAVIA_SFDC_CAR_VW VALUES ('SF-UGRD', 'UGRD'), ('SF-PGRD', 'PGRD');
                INSERT INTO PS_CRSE_ATTRIBUTES VALUES ('C100', 'EXAM'), ('C200', 'EXAM'), ('C300', 'ONLN');");
        }

        /// <summary>A student: the master row and one enquiry row (tbl_StdDetails).</summary>
        protected static void Student(long sdid, string name, string counselor, string center, DateTime? followUp,
            string mobile = null, string voucher = null, string status = "Open")
        {
            // Linked values are derived from sdid: StdKey is K plus sdid, USID is U plus sdid, and
            // the father's name is Father of plus the name. For sdid 3 that gives K3 and U3, which
            // the search tests look up.
            MainDb("INSERT INTO tbl_StdMaster (StdKey, FirstName, DOB, GFName, Mobile, Phone, USID) VALUES (@p0, @p1, '2008-01-01', @p2, @p3, NULL, @p4)",
                "K" + sdid, name, "Father of " + name, mobile, "U" + sdid);
            // PSID becomes PS plus sdid, the course is fixed to Medical with course type 1, and a
            // null followUp is bound as the FollowUpDate value.
            MainDb("INSERT INTO tbl_StdDetails (SDID, StdKey, PSID, VoucherID, Course, CourseTypeID, Counselor, CenterID, EnquiryStatus, FollowUpDate) VALUES (@p0, @p1, @p2, @p3, 'Medical', 1, @p4, @p5, @p6, @p7)",
                sdid, "K" + sdid, "PS" + sdid, voucher, counselor, center, status, followUp);
        }

        private static void Execute(string connectionString, string sql, params object[] values)
        {
            using (var connection = new MySqlConnection(connectionString))
            using (var command = new MySqlCommand(sql, connection))
            {
                // Parameter names follow position, so values[0] binds to @p0.
                for (var i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                // Each call opens and closes its own connection inside the using blocks, so no
                // connection outlives a statement.
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        private static object Query(string connectionString, string sql)
        {
            using (var connection = new MySqlConnection(connectionString))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            // Only the Redis multiplexer needs closing here, because the MySQL connections are
            // closed inside each helper call.
            _redis.Dispose();
        }
    }
}
