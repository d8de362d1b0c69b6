/*
 * Tests DataBulkInsertService and the RedisModel extension helpers against a live Redis server.
 * The service writes the keys, and the assertions read them back over a separate connection. The
 * expected layout is as follows: each entity is stored as JSON under urn:Type:id, and its id goes
 * into the set urn:Type.Ids. Each mapped property value gets a JSON array of id strings. Dates go
 * into a sorted set scored by Unix time.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using EquationBuilderTest.RedisServices;
using StackExchange.Redis;
using Xunit;

namespace EquationBuilderTest.Tests
{
    // The bulk loads into the Redis server that the program's config names, read back from it.
    public class DataBulkInsertServiceTests : IDisposable
    {
        /// <summary>
        /// allowAdmin=true is needed for the FlushDatabase call in the constructor; without it the
        /// server refuses that admin command.
        /// </summary>
        private readonly ConnectionMultiplexer connection = ConnectionMultiplexer.Connect(ConfigurationManager.AppSettings["RedisEndPoint"] + ",allowAdmin=true");
        private readonly IDatabase redis;
        private readonly DataBulkInsertService service = new DataBulkInsertService();

        public DataBulkInsertServiceTests()
        {
            // xUnit builds a new instance for every test, so this empties the database before each
            // one. Key counts and set members then come only from that test's inserts.
            connection.GetServers()[0].FlushDatabase();
            redis = connection.GetDatabase();
        }

        public void Dispose()
        {
            connection.Dispose();
        }

        /// <summary>
        /// Redis returns set members in no fixed order, so they are sorted before being compared
        /// with an ordered array.
        /// </summary>
        private string[] Members(string set)
        {
            return redis.SetMembers(set).Select(s => (string)s).OrderBy(s => s).ToArray();
        }

        /// <summary>
        /// Gives whole seconds since 1970-01-01, taken from the UTC form of the time with the
        /// fraction truncated. This is the score expected for a date member.
        /// </summary>
        private static long UnixTime(DateTime dateTime)
        {
            return (long)dateTime.ToUniversalTime().Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
        }

        [Fact]
        public void SiteBulkInsertStoresTheSitesAndTheirMappings()
        {
            Assert.True(service.SiteBulkInsert(new List<Model.Site> {
                new Model.Site { SiteId = 1, SiteCode = "CAI001", Name = "Cairo 1", BSC_RNC = "BSC1", SiteTypeId = 2, Latitude = 30.5 },
                new Model.Site { SiteId = 2, SiteCode = "ALX002", BSC_RNC = "BSC1", SiteTypeId = 2 } }));
            // An empty list still reports success, and the asserts below show it leaves the keys
            // of the first call in place.
            Assert.True(service.SiteBulkInsert(new List<Model.Site>()));

            Assert.Equal("CAI001", Newtonsoft.Json.Linq.JObject.Parse(redis.StringGet("urn:Site:1"))["SiteCode"]);
            Assert.Equal(new[] { "1", "2" }, Members("urn:Site.Ids"));
            Assert.Equal("[\"1\",\"2\"]", (string)redis.StringGet("urn:Site.BSC_RNCMapping:BSC1"));
            Assert.Equal("[\"1\",\"2\"]", (string)redis.StringGet("urn:Site.SiteTypeIdMapping:2"));
            // Site 2 has no Name or Latitude, so only site 1 appears under those two mappings; the
            // value 30.5 names its key as 30.5.
            Assert.Equal("[\"2\"]", (string)redis.StringGet("urn:Site.SiteCodeMapping:ALX002"));
            Assert.Equal("[\"1\"]", (string)redis.StringGet("urn:Site.NameMapping:Cairo 1"));
            Assert.Equal("[\"1\"]", (string)redis.StringGet("urn:Site.LatitudeMapping:30.5"));
        }

        [Fact]
        public void InterventionBulkInsertStoresTheInterventionsAndScoresTheirDates()
        {
            DateTime alarmStart = new DateTime(2026, 1, 1, 1, 10, 0);
            Assert.True(service.InterventionBulkInsert(new List<Model.Intervention> {
                new Model.Intervention { InterventionId = 5, InterventionStatusId = 1, SiteId = 1, AlarmStartDate = alarmStart },
                new Model.Intervention { InterventionId = 6, InterventionStatusId = 1, SiteId = 2 } }));

            Assert.Equal(1, (int)Newtonsoft.Json.Linq.JObject.Parse(redis.StringGet("urn:Intervention:5"))["SiteId"]);
            Assert.Equal(new[] { "5", "6" }, Members("urn:Intervention.Ids"));
            Assert.Equal("[\"5\",\"6\"]", (string)redis.StringGet("urn:Intervention.InterventionStatusIdMapping:1"));
            Assert.Equal("[\"6\"]", (string)redis.StringGet("urn:Intervention.SiteIdMapping:2"));
            // Only intervention 5 has an AlarmStartDate, so intervention 6 is left out of the
            // sorted set. With no AlarmEndDate on either, that key is never created.
            Assert.Equal(new[] { "5" }, redis.SortedSetRangeByRank("urn:Intervention.AlarmStartDateMapping").Select(s => (string)s));
            Assert.Equal(UnixTime(alarmStart), redis.SortedSetScore("urn:Intervention.AlarmStartDateMapping", "5"));
            Assert.False(redis.KeyExists("urn:Intervention.AlarmEndDateMapping"));
        }

        [Fact]
        public async Task ActionBulkInsertStoresTheActionsAndTheirCodes()
        {
            Assert.True(await service.ActionBulkInsert(new List<Model.Action> {
                new Model.Action { ActionId = 3, Code = "A-3", Description = "Door alarm" },
                new Model.Action { ActionId = 4 } }));

            Assert.Equal("Door alarm", (string)Newtonsoft.Json.Linq.JObject.Parse(redis.StringGet("urn:Action:3"))["Description"]);
            Assert.Equal(new[] { "3", "4" }, Members("urn:Action.Ids"));
            Assert.Equal("[\"3\"]", (string)redis.StringGet("urn:Action.CodeMapping:A-3"));
            // There are exactly four keys: the two action records, the id set and the single Code
            // mapping. Action 4's null Code and the Description property add none.
            Assert.Equal(4, redis.Multiplexer.GetServers()[0].Keys().Count());
        }

        [Fact]
        public void OrderByFieldSortsByAPropertyNamedAtRunTime()
        {
            var sites = new[] { new RedisModel.Site { SiteId = 2 }, new RedisModel.Site { SiteId = 3 }, new RedisModel.Site { SiteId = 1 } }.AsQueryable();

            // Passing true sorts ascending; passing false sorts descending.
            Assert.Equal(new[] { 1, 2, 3 }, RedisModel.Extensions.OrderByField(sites, "SiteId", true).Select(s => s.SiteId));
            Assert.Equal(new[] { 3, 2, 1 }, RedisModel.Extensions.OrderByField(sites, "SiteId", false).Select(s => s.SiteId));
        }

        [Fact]
        public void GetMappingSetNameNamesTheSetOfTheSelectedProperty()
        {
            // The set name is built from the entity type name and the name of the selected
            // property.
            Assert.Equal("urn:Site.SiteCodeMapping", RedisModel.Extensions.GetMappingSetName(new RedisModel.Site(), s => s.SiteCode));
            Assert.Equal("urn:Site.SiteIdMapping", RedisModel.Extensions.GetMappingSetName(new RedisModel.Site(), s => s.SiteId));
        }
    }
}
