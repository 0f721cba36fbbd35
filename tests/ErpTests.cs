/*
 * Each test first runs every ERP sync through Synced, then checks either the Redis list lengths or
 * the answers that RedisClass's look-ups give from those lists. Assert.Equal over two sequences
 * compares them element by element, so the expected arrays follow the order in which a look-up
 * returns its rows. Where the returned order is not part of the check, the test sorts the rows
 * with OrderBy first.
 */
using System.Linq;
using Xunit;

namespace Redis.Data.Tests
{
    /// <summary>J11 and J12: ERP master data from the ERP's stand-in into Redis, and the look-ups over it.</summary>
    public class ErpTests : ServerTest
    {
        /// <summary>
        /// Each test calls this rather than sharing one result, so every test runs ErpRows and then
        /// all thirteen syncs again before it looks at anything.
        /// </summary>
        private static RedisClass Synced()
        {
            ErpRows();
            var redis = new RedisClass();
            redis.SyncERPCourses();
            redis.SyncERPCourseCategory();
            redis.SyncErpSchoolList();
            redis.SyncErpStateList();
            redis.SyncErpCityList();
            redis.SyncErpOccupation();
            redis.SyncErpTerm();
            redis.SyncERPAcadProgram();
            redis.SyncERPAcadPlan();
            redis.SyncErpBusinessUnit();
            redis.SyncErpAcadCarrer();
            redis.SyncERPAutoAcadProgPlan();
            redis.SyncCouseWithNoApplication();
            return redis;
        }

        [Fact]
        public void EveryErpSyncWritesItsList()
        {
            Synced();

            // Counts the server sessions still open on the erp database; COUNT(*) comes back as a
            // long, hence 0L. Zero means the syncs leave no connection behind.
            Assert.Equal(0L, MainScalar("SELECT COUNT(*) FROM information_schema.processlist WHERE db = 'erp'"));
            // Each key ends with a colon; most lists expect three entries and the rest two.
            Assert.Equal(3, Redis.ListLength("erpcourses:"));
            Assert.Equal(3, Redis.ListLength("erpcourseCategory:"));
            Assert.Equal(3, Redis.ListLength("erpSchooldetails:"));
            Assert.Equal(3, Redis.ListLength("erpState:"));
            Assert.Equal(3, Redis.ListLength("erpCity:"));
            Assert.Equal(2, Redis.ListLength("erpOccupation:"));
            Assert.Equal(2, Redis.ListLength("erpTerm:"));
            Assert.Equal(2, Redis.ListLength("erpAcadProg:"));
            Assert.Equal(3, Redis.ListLength("erpAcadPlan:"));
            Assert.Equal(2, Redis.ListLength("erpBusinessUnit:"));
            Assert.Equal(2, Redis.ListLength("erpERPAcadCarrer:"));
            Assert.Equal(2, Redis.ListLength("erpAcadProgPlan:"));
            Assert.Equal(2, Redis.ListLength("erpnoapplication:"));
        }

        [Fact]
        public void LookupsAnswerFromTheCachedListsWithTheirFilters()
        {
            var redis = Synced();

            Assert.Equal(new[] { "C100" }, redis.GetErpCourse("XI", "MED", "UGRD", "Regular", "2026", "BU150").Select(c => c.CourseId));
            Assert.Equal(new[] { "XI", "XII" }, redis.GetErpCourseCategory("MED", "UGRD", "2026").Select(c => c.CourseAttribute));
            Assert.Equal(new[] { "Delhi Public School", "Modern School" }, redis.getListSDFCSchool(null, "0", "dl").Select(s => s.School));
            // Lower-case arguments such as "ind" and "up" are expected to match, so these filters
            // ignore case.
            Assert.Equal(new[] { "Delhi", "Uttar Pradesh" }, redis.getERPState("ind").Select(s => s.StateName));
            Assert.Equal(new[] { "NOI", "AGR" }, redis.getERPCity("ind", "up").Select(c => c.CityCode));
            Assert.Equal(new[] { "D1", "E1" }, redis.getERPOccupation().Select(o => o.ID).OrderBy(id => id));
            Assert.Equal(new[] { "2610", "2620" }, redis.getERPTerm().Select(t => t.Decription));
            Assert.Equal(new[] { "P1" }, redis.getACADFromcenter("ugrd", "med", "bu150", "2610", "C100").Select(p => p.ProgID));
            Assert.Equal(new[] { "PL1", "PL2" }, redis.getACADPlan("P1", "2610", "C100").Select(p => p.PlanID));
            Assert.Equal(new[] { "BU150", "BU151" }, redis.getAllBranch().Select(b => b.BranchCode).OrderBy(b => b));
            // The spaces around " C200 " are expected not to stop the match.
            Assert.Equal("SF-C200", redis.GetErpCourseSaleforceID(" C200 "));
            Assert.Equal("SF-PGRD", redis.GetErpAcadCareerSaleforceID("PGRD"));
            Assert.Equal(new[] { "PL1", "PL2" }, redis.getAutoAcadProgPlan("MED", "ugrd", "bu150", "2610", "C100").Select(p => p.PlanName));
            Assert.Equal(new[] { "EXAM" }, redis.getNoApplicationCourses("C100").Select(a => a.Attribute));
        }

        [Fact]
        public void CentreIdsComeFromOracleSubstrAndFilterTheSchools()
        {
            var redis = Synced();

            // Branch codes BU150 and BU151 give centre ids 150 and 151, which is the branch code
            // without its first two characters.
            Assert.Equal(new[] { "150", "151" }, redis.getAllBranch().Select(b => b.centerID).OrderBy(c => c));
            // With every argument null, all three schools come back, including one whose centre id
            // is empty.
            Assert.Equal(new[] { "150", "ABC", "" }, redis.getListSDFCSchool(null, null, null).Select(s => s.Centerid));
            // "abc" matches the centre id "ABC"; adding state up instead of dl leaves nothing
            // (next line).
            Assert.Equal(new[] { "Delhi Public School" }, redis.getListSDFCSchool(null, "abc", "dl").Select(s => s.School));
            Assert.Empty(redis.getListSDFCSchool(null, "abc", "up"));
        }

        [Fact]
        public void SchoolSalesforceIdIsFoundByNameOrByErpId()
        {
            var redis = Synced();

            // The name wins over the ERP id: "Amity School" with "S3" gives SF-S2, not SF-S3.
            Assert.Equal("SF-S2", redis.getSDFCIDSchool("Amity School", "S3"));
            // With an empty name, the ERP id "S3" decides.
            Assert.Equal("SF-S3", redis.getSDFCIDSchool("", "S3"));
            Assert.Equal("", redis.getSDFCIDSchool("", "0"));
        }

        [Fact]
        public void LookupsThatMatchNothingGiveEmptyAnswers()
        {
            var redis = Synced();

            // A look-up that finds nothing gives an empty collection, and a Salesforce ID look-up
            // gives "", never null.
            Assert.Empty(redis.getERPCity("usa", "dl"));
            Assert.Empty(redis.GetErpCourse("XI", "MED", "UGRD", "Regular", "2026", "BU999"));
            Assert.Empty(redis.getNoApplicationCourses("C300"));
            Assert.Equal("", redis.GetErpCourseSaleforceID("C999"));
            Assert.Equal("", redis.GetErpAcadCareerSaleforceID("XXXX"));
            Assert.Equal("", redis.getSDFCIDSchool("No Such School", null));
        }
    }
}
