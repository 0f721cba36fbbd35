/*
 * Tests that RedisClass copies the option lists of the enquiry screens from the main database into
 * Redis and reads them back. Each test first seeds every option table through OptionRows. It then
 * runs InitializeComponent or one or more Sync methods. Finally it checks either the returned
 * lists or the raw Redis keys. The seed data includes inactive or off-filter rows, so the expected
 * sequences also fix which rows are dropped and in what order the rest arrive.
 */
using System.Linq;
using Xunit;

namespace Redis.Data.Tests
{
    /// <summary>J2 to J6: the option lists of the enquiry screens, from the main database into Redis.</summary>
    public class OptionListTests : ServerTest
    {
        [Fact]
        public void InitializeComponentFillsEveryOptionList()
        {
            OptionRows();
            string message = null;
            var lists = new RedisClass().InitializeComponent(ref message);

            // Assert.Equal on sequences compares element by element, so a reordered list or an
            // extra inactive row such as the seeded Old status fails the test.
            Assert.Equal(new[] { "Open", "Closed" }, lists.EnquiryStatus.Select(s => s.Key));
            Assert.Equal(new[] { "Walk-in", "Phone" }, lists.EnquiryType.Select(s => s.Value));
            Assert.Equal(new[] { "A", "B" }, lists.Grade.Select(s => s.Value));
            Assert.Equal(new[] { "Science", "Commerce" }, lists.Stream.Select(s => s.Value));
            // Keys are the ids of the active course head types; row 3 is seeded inactive and must
            // not appear.
            Assert.Equal(new[] { 1, 2 }, lists.CourseType.Select(s => s.Key));
            Assert.Equal(new[] { "Mr", "Ms" }, lists.Salutation.Select(s => s.Value));
            // The expected order is the reverse of the seeded ids 11 and 10. Distance NEET and
            // Accounts are seeded but absent, so this line pins both the filter and the order.
            Assert.Equal(new[] { "JEE One Year", "NEET Two Year" }, lists.CourseName.Select(s => s.Value));
            // Only the two documents seeded with courseID 1 are expected; Other, seeded under
            // courseID 2, must be left out, and the same holds for the second SMS template.
            Assert.Equal(new[] { "Brochure", "Fees" }, lists.CourseDocuments.Select(s => s.Key));
            Assert.Equal(new[] { "Welcome" }, lists.Templates.Select(s => s.Key));
            // Dropped is seeded with active flag N and must be absent.
            Assert.Equal(new[] { "Interested", "Call later" }, lists.responsetype.Select(s => s.Value));
            Assert.Equal(new[] { "XI", "XII" }, lists.ClassStudying.Select(s => s.Value));
            // Centres 152 and 153 are seeded too, but only 150 and 151 are expected.
            Assert.Equal(new[] { "150", "151" }, lists.Center.Select(c => c.Key));
        }

        [Fact]
        public void SecondSyncWithoutFlushKeepsOneCopyOfEachStatus()
        {
            OptionRows();
            var redis = new RedisClass();
            // Running the sync twice with no FLUSHALL in between still has to leave exactly two
            // statuses, so a second run may not append to what the first wrote.
            redis.SyncEnquiryStatus();
            redis.SyncEnquiryStatus();
            string message = null;

            Assert.Equal(new[] { "Open", "Closed" }, redis.initializeField(ref message).EnquiryStatus.Select(s => s.Key));
        }

        [Fact]
        public void StatesAndCitiesAreCachedByStateCode()
        {
            OptionRows();
            var redis = new RedisClass();
            string message = null;

            Assert.Equal("success", redis.SyncState(ref message));
            redis.SyncCity(ref message);
            // Both seeded states, UP and DL, sit in the single list under the key state:.
            Assert.Equal(2, Redis.ListLength("state:"));
            // City entries are keyed by cityCode and come in seeded order within the state.
            Assert.Equal(new[] { "NOI", "AGR" }, redis.City("UP").Select(c => c.Key));

            // Meerut exists only in the database until the next line resyncs just UP. It is then
            // expected after Agra, while the DL list stays as it was.
            MainDb("INSERT INTO tbl_CityNew (ID, city, stateID, cityCode) VALUES (4, 'Meerut', 'UP', 'MRT')");
            Assert.Equal("success", redis.SyncSelectedCity("UP", ref message));
            Assert.Equal(new[] { "Noida", "Agra", "Meerut" }, redis.City("UP").Select(c => c.Value));
            Assert.Equal(new[] { "New Delhi" }, redis.City("DL").Select(c => c.Value));
        }

        [Fact]
        public void SourcesAreActiveOnesBySourceType()
        {
            OptionRows();
            var redis = new RedisClass();
            string message = null;
            redis.SyncSource(ref message);

            // Old site belongs to source type 1 but is inactive, so only the two active sources
            // are expected; type 2 yields only id 4.
            Assert.Equal(new[] { "Website", "Facebook" }, redis.GetSourceBySourceTypeID("1").Select(s => s.Value));
            Assert.Equal(new[] { 4 }, redis.GetSourceBySourceTypeID("2").Select(s => s.Key));
        }

        [Fact]
        public void KeyedListsHoldActiveTypesStatusesAndSchoolsByCity()
        {
            OptionRows();
            // Four Delhi rows with three distinct school names are seeded, but School:Delhi is
            // expected to hold two entries. The rows whose city is --Select-- or N are expected to
            // produce no Noida entries, so School:Noida holds only the one Amity row.
            MainDb(@"INSERT INTO tbl_StdMaster (StdKey, FirstName, DOB, GFName, City, SchoolName) VALUES
                ('1', 'A', '2008-01-01', 'F', 'Delhi', 'DPS'), ('2', 'B', '2008-01-01', 'F', 'Delhi', 'DPS'),
                ('3', 'C', '2008-01-01', 'F', 'Delhi', 'St. Marys'), ('4', 'D', '2008-01-01', 'F', 'Delhi', 'X'),
                ('5', 'E', '2008-01-01', 'F', '--Select--', 'Amity'), ('6', 'F', '2008-01-01', 'F', 'N', 'Amity'),
                ('7', 'G', '2008-01-01', 'F', 'Noida', 'Amity')");
            var redis = new RedisClass();
            string message = null;
            redis.SyncGetEnquiryType(ref message);
            redis.SyncGetEnquiryStatus(ref message);
            redis.SyncSchool(ref message);

            // Keys end with the enquiry type id or the status name. Inactive type 3 and status Old
            // get no list, and ListLength reports a missing key as 0.
            Assert.Equal(1, Redis.ListLength("GetEnquiryType:2"));
            Assert.Equal(0, Redis.ListLength("GetEnquiryType:3"));
            Assert.Equal(1, Redis.ListLength("GetEnquiryStatus:Closed"));
            Assert.Equal(0, Redis.ListLength("GetEnquiryStatus:Old"));
            Assert.Equal(2, Redis.ListLength("School:Delhi"));
            Assert.Equal(1, Redis.ListLength("School:Noida"));
            // Message stays null when all three syncs succeed.
            Assert.Null(message);
        }

        [Fact]
        public void RoleCentresAreCommaJoinedAndReadFromTheCacheOnceCached()
        {
            OptionRows();
            // Row 3 is inactive, so centre 152 must not join the list for centre 150.
            MainDb("INSERT INTO tbl_CenterGroupDetails (ID, UsCenterID, RoleIdCenter, IsActive) VALUES (1, '150', '150', 1), (2, '150', '151', 1), (3, '150', '152', 0)");
            var redis = new RedisClass();
            string message = null;

            // The result is the centre id, an @, then the active RoleIdCenter values joined by
            // commas: 150, @, 150 and 151 give 150@150,151.
            Assert.Equal("150@150,151", redis.Centers("150", ref message));
            MainDb("DELETE FROM tbl_CenterGroupDetails");
            // The table rows are deleted yet the same string comes back, so the second call is
            // served from the cached value rather than from the table.
            Assert.Equal("150@150,151", redis.Centers("150", ref message));
            // Centre 151 has no group rows, which gives its id and the @ followed by nothing.
            Assert.Equal("151@", redis.Centers("151", ref message));
        }
    }
}
