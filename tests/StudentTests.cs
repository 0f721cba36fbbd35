/*
 * Tests that RedisClass copies student enquiry rows from the main database into Redis and answers
 * searches from those keys. Each test seeds students through Student, runs a full or partial sync,
 * and then reads Redis lists directly or calls a search method. Key and List turn a date into the
 * yyyyMMdd suffix of the follow-up Look: keys and read a whole list as strings, so each assertion
 * states exactly which SDIDs an index holds. Some tests add database rows after syncing to show
 * which searches fall back to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using StackExchange.Redis;
using Xunit;

namespace Redis.Data.Tests
{
    /// <summary>J1 and J7 to J10: student rows from the main database into Redis, and the searches over them.</summary>
    public class StudentTests : ServerTest
    {
        /// <summary>
        /// Set once when the class loads, so every test and every Student call in a run share the
        /// same date.
        /// </summary>
        private static readonly DateTime Today = DateTime.Today;

        private static string Key(DateTime day)
        {
            // Uppercase MM is the month; lowercase mm would insert minutes and break every date
            // key.
            return day.ToString("yyyyMMdd");
        }

        private string[] List(string key)
        {
            // ListRange with no bounds reads from 0 to -1, which is the whole list. A missing key
            // comes back as an empty array, and the Assert.Empty checks rely on that.
            return Redis.ListRange(key).Select(v => (string)v).ToArray();
        }

        private static long[] Ids(IEnumerable<GetAllDataCacheNew_Result> rows)
        {
            // Sorting makes the assertions independent of the order in which a search returns
            // rows.
            return rows.Select(r => r.SDID).OrderBy(id => id).ToArray();
        }

        [Fact]
        public void ClearRebuildsTheCacheAndLogsTheRun()
        {
            OptionRows();
            ErpRows();
            Student(1, "Ravi Kumar", "asha", "150", Today);
            Student(2, "Meena", "vikas", "151", Today.AddDays(1));
            Student(3, "Nobody", null, "151", Today);
            // This key is not written by any sync; checking that it is gone afterwards shows Clear
            // starts from an empty Redis.
            Redis.ListRightPush("stale", "x");
            string message = null;

            new RedisClass().Clear(ref message);

            Assert.False(Redis.KeyExists("stale"));
            // Four centres are seeded by OptionRows, but center is expected to hold two entries.
            Assert.Equal(2, Redis.ListLength("center"));
            Assert.Equal(3, Redis.ListLength("erpcourses:"));
            // The follow-up key is Look: plus the counsellor plus the date. Student 3 has no
            // counsellor and is expected under Look: plus its centre id instead, as the assertion
            // two lines down shows.
            Assert.Equal(new[] { "1" }, List("Look:asha" + Key(Today)));
            Assert.True(Redis.KeyExists("SDID:2"));
            Assert.Equal(new[] { "3" }, List("Look:151" + Key(Today)));
            // Each run adds one row to SyncDetials, and a full Clear records the message success.
            Assert.Equal(1L, MainScalar("SELECT COUNT(*) FROM SyncDetials"));
            Assert.Equal("success", MainScalar("SELECT SynchMessage FROM SyncDetials"));
        }

        [Fact]
        public void SetLmsDataIndexesEveryStudentRow()
        {
            Student(1, "Ravi Kumar", "asha", "150", Today, "9811111111", "V-1");
            Student(2, "Meena", "vikas", "151", null);
            string message = null;

            new RedisClass().SetLmsData(ref message);

            // Name, father and voucher keys are lowercased, while the USID key keeps U2 as stored.
            Assert.Equal(new[] { "1" }, List("Look:Name:ravi kumar"));
            Assert.Equal(new[] { "1" }, List("Look:Father:father of ravi kumar"));
            Assert.Equal(new[] { "1" }, List("Look:Mobile:9811111111"));
            Assert.Equal(new[] { "1" }, List("Look:VoucherID:v-1"));
            Assert.Equal(new[] { "2" }, List("Look:USID:U2"));
            // Here the key is centre, then counsellor, then date. Student 2 has a null follow-up
            // date yet is expected under its centre and today's date, with no counsellor in the
            // key.
            Assert.Equal(new[] { "1" }, List("Look:150asha" + Key(Today)));
            Assert.Equal(new[] { "2" }, List("Look:151" + Key(Today)));
            // Each SDID: key holds the row as JSON, and that JSON is expected to include a
            // CenterName property.
            Assert.Contains("\"CenterName\"", (string)Redis.ListGetByIndex("SDID:1", 0));
            Assert.Null(message);
        }

        [Fact]
        public void UpdateExistingReplacesTheCachedRowUnderItsOwnCounsellor()
        {
            Student(1, "Ravi Kumar", "vikas", "150", Today);
            Student(2, "Meena", "vikas", "151", Today);
            var redis = new RedisClass();
            string message = null;
            redis.SetLmsData(ref message);
            // Only the database changes here, so Redis keeps the old name until UPDateExisting
            // runs.
            MainDb("UPDATE tbl_StdMaster SET FirstName = 'Ravindra' WHERE StdKey = 'K1'");

            redis.UPDateExisting(ref message);

            // The old name index is emptied and the new one filled, while SDID:1 still holds a
            // single entry. The update therefore replaces the cached row instead of appending a
            // second one.
            Assert.Empty(List("Look:Name:ravi kumar"));
            Assert.Equal(new[] { "1" }, List("Look:Name:ravindra"));
            Assert.Equal(1, Redis.ListLength("SDID:1"));
            // Both rows stay under their own counsellor's date key, not under the session user's.
            Assert.Equal(new[] { "1", "2" }, List("Look:vikas" + Key(Today)));
            Assert.Empty(List("Look:asha" + Key(Today)));
            Assert.Null(message);
        }

        [Fact]
        public void SetUploadedStudentAddsOnlyTheQuotedUsidsAndLogsThem()
        {
            Student(1, "Ravi", "asha", "150", Today);
            Student(2, "Meena", "asha", "150", Today);
            Student(3, "Kiran", "asha", "150", Today);
            string message = null;

            // The USIDs arrive as a quoted, comma-separated SQL list. Only U1 and U3 are synced,
            // and the argument is logged after the prefix SetUploadedStudent:.
            new RedisClass().SetUploadedStudent("'U1','U3'", ref message);

            Assert.Equal(new[] { "1", "3" }, List("Look:asha" + Key(Today)));
            Assert.Equal("SetUploadedStudent:'U1','U3'", MainScalar("SELECT SynchMessage FROM SyncDetials"));
        }

        [Fact]
        public void CentreWiseSyncTakesTheCentresRowsInTheDateRange()
        {
            Student(1, "Ravi", "asha", "150", Today);
            Student(2, "Meena", "asha", "150", Today.AddDays(-10));
            Student(3, "Kiran", "asha", "151", Today);
            string message = null;

            // The range runs from yesterday to today for centre 150. Student 2 is ten days back
            // and student 3 is in centre 151, so only SDID:1 is expected.
            new RedisClass().SynchCenterWise("150", Today.AddDays(-1), Today, ref message);

            Assert.True(Redis.KeyExists("SDID:1"));
            Assert.False(Redis.KeyExists("SDID:2"));
            Assert.False(Redis.KeyExists("SDID:3"));
            Assert.Equal("SyncCenterWiseInfo", MainScalar("SELECT SynchMessage FROM SyncDetials"));
        }

        [Fact]
        public void CounsellorWiseSyncTakesTheCounsellorsRowsInTheDateRangeWithTheirVouchers()
        {
            Student(1, "Ravi", "asha", "150", Today, voucher: "V-1");
            Student(2, "Meena", "asha", "150", Today.AddDays(10));
            Student(3, "Kiran", "vikas", "150", Today);
            var redis = new RedisClass();
            string message = null;
            redis.SetLmsData(ref message);
            // The new mobile exists only in the database. The counsellor sync from today to
            // tomorrow should refresh student 1 alone, because student 2's follow-up is ten days
            // out and student 3 has another counsellor.
            MainDb("UPDATE tbl_StdMaster SET Mobile = '9800000000' WHERE StdKey IN ('K1', 'K2')");

            redis.SynchConsellorWise("asha", Today, Today.AddDays(1), ref message);

            Assert.Equal(new[] { "1" }, List("Look:Mobile:9800000000"));
            Assert.Equal(new[] { "1" }, List("Look:VoucherID:v-1"));
            Assert.Equal(new[] { "1" }, List("Look:Name:ravi"));
            // A single entry shows that the resync replaced the cached row for student 1 rather
            // than adding a second copy.
            Assert.Equal(1, Redis.ListLength("SDID:1"));
        }

        [Fact]
        public void SearchByTextFindsKeyPatternsNewestFollowUpFirstAndFallsBackToTheDatabase()
        {
            Student(1, "Ravi Kumar", "asha", "150", Today.AddDays(-1));
            Student(2, "Ravina Sen", "asha", "150", Today);
            Student(3, "Meena", "asha", "150", Today);
            var redis = new RedisClass();
            string message = null;
            redis.SetLmsData(ref message);
            // Student 4 is added after the sync, so it exists only in the database; finding it by
            // name below shows the database fallback.
            Student(4, "Kiran", "asha", "150", Today);

            // ravi* is a Redis key pattern that matches both name keys beginning with ravi. SDID
            // 2, with today's follow-up, comes before SDID 1, whose follow-up was yesterday.
            Assert.Equal(new long[] { 2, 1 }, redis.SearchByText("ravi*", "Name").Select(r => r.SDID));
            Assert.Equal(new long[] { 2, 1 }, redis.SearchByText("ravi*", "Name", ref message).Select(r => r.SDID));
            Assert.Equal(new long[] { 4 }, redis.SearchByText("kiran", "Name", ref message).Select(r => r.SDID));
            // The PSID search also reaches student 4, which exists only in the database, through
            // the overload with no message argument.
            Assert.Equal(new long[] { 4 }, redis.SearchByText("PS4", "PSID").Select(r => r.SDID));
            // A name found neither in Redis nor in the database gives an empty result and leaves
            // message null.
            Assert.Empty(redis.SearchByText("nobody", "Name", ref message));
            Assert.Null(message);
        }

        [Fact]
        public void SearchByMobileInACentreOfTheRangeSeesOnlyThatRangeVouchersAndTheWebsite()
        {
            Student(1, "In Range", "asha", "150", Today, "9811111111");
            Student(2, "Other Centre", "asha", "300", Today, "9811111111");
            Student(3, "With Voucher", "asha", "300", Today, "9811111111", "V-3");
            Student(4, "From Website", "Website", "300", Today, "9811111111");
            Student(5, "Far Range", "asha", "950", Today, "9811111111");
            var redis = new RedisClass();
            string message = null;
            redis.SetLmsData(ref message);
            // No SDID:9 row exists, so this id in the mobile index is expected to be skipped
            // without setting an error message.
            Redis.ListRightPush("Look:Mobile:9811111111", "9");

            // With session centre 150, student 2 is left out because it is in centre 300, has no
            // voucher and no Website counsellor. Students 1, 3 (with a voucher), 4 (from Website)
            // and 5 are returned.
            Assert.Equal(new long[] { 1, 3, 4, 5 }, Ids(redis.SearchByMobile("9811111111", ref message)));
            Assert.Empty(redis.SearchByMobile("9899999999", ref message));
            // Moving the session centre to 300 brings student 2 in; the base constructor resets
            // the account before the next test.
            EVTELIO.Core.Authentication.SessionWrapper.Account.DefaultCenterId = "300";
            Assert.Equal(new long[] { 1, 2, 3, 4, 5 }, Ids(redis.SearchByMobile("9811111111", ref message)));
            Assert.Null(message);
        }

        [Fact]
        public void FollowUpSearchesReadTheSessionUsersAndTheSessionCentresDates()
        {
            Student(1, "Ravi", "asha", "150", Today);
            Student(2, "Meena", "asha", "151", Today.AddDays(1));
            Student(3, "Kiran", "vikas", "150", Today.AddDays(1));
            Student(4, "Anil", "asha", "150", Today.AddDays(5));
            var redis = new RedisClass();
            string message = null;
            redis.SetLmsData(ref message);
            var days = new[] { Today, Today.AddDays(1) };

            // SearchByFollowUp returns the session user's rows on the given days in any centre: 1
            // in centre 150 and 2 in centre 151. Student 3 belongs to another counsellor and
            // student 4 falls five days out.
            Assert.Equal(new long[] { 1, 2 }, Ids(redis.SearchByFollowUp(days, ref message)));
            // SearchAllFollowUp returns rows on those days in the session centre 150 from any
            // counsellor: 1 and 3, but not 2, which is in centre 151.
            Assert.Equal(new long[] { 1, 3 }, Ids(redis.SearchAllFollowUp(days, ref message)));
            Assert.Empty(redis.SearchByFollowUp(new[] { Today.AddDays(30) }, ref message));
            Assert.Null(message);
        }

        [Fact]
        public void FollowUpAndMobileMapsAreWrittenAsRedisHashes()
        {
            var redis = new RedisClass();
            // Two date keys become two fields of the SetFollowUpdateMap hash.
            redis.SetFollowUpdateMap(new Dictionary<DateTime?, IEnumerable<string>>
            {
                { Today, new[] { "1", "2" } },
                { Today.AddDays(1), new[] { "3" } },
            });
            redis.SetMobileWiseMap(new Dictionary<string, IEnumerable<string>>
            {
                { "9811111111", new[] { "1" } },
                { "9822222222", new[] { "2", "3" } },
            });

            Assert.Equal(2, Redis.HashLength("SetFollowUpdateMap"));
            // Each hash field value is the id list written as a JSON array.
            Assert.Equal("[\"2\",\"3\"]", (string)Redis.HashGet("SetMobileWiseMap", "9822222222"));
            Assert.Equal(2, Redis.HashLength("SetMobileWiseMap"));
        }
    }
}
