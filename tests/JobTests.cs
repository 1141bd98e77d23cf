/*
 * One test for each job of the library: starting a run, swapping in its data, and reading a user
 * profile from JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
namespace Obsalin
{
    /// <summary>
    /// Each test builds its own AppSession, so no state carries between them.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void NewSessionStartsWithEveryDefault()
        {
            // Captured before construction so the final check can show that LastUpdate is set when
            // the session is built, not left at its default.
            DateTime before = DateTime.UtcNow;
            AppSettings cfg = new AppSettings();
            AppSession session = new AppSession("c1", "Run one", cfg);

            Assert.Equal("c1", session.Code);
            Assert.Equal("Run one", session.Name);
            Assert.Same(cfg, session.Cfg);
            Assert.Equal("", session.LastProcess);
            Assert.Equal("", session.SearchKeyword);
            Assert.Equal("", session.Category);
            Assert.Equal(10, session.TargetLimit);
            Assert.False(session.IsDebug || session.IsLoadImage || session.IsProcessing || session.IsStopScroll);
            Assert.Equal(1, session.Page);
            Assert.Equal(1, session.ScrollKe);
            Assert.Empty(session.Targets);
            Assert.Empty(session.Results);
            Assert.Empty(session.Logs);
            Assert.Empty(session.ListIds);
            Assert.Empty(session.ListIdsStr);
            // Checks the three counters together; all three are expected to start at zero.
            Assert.Equal(0, session.JmlInsert + session.JmlUpdate + session.JmlIgnored);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            Assert.True(session.LastUpdate >= before);
        }

        [Fact]
        public void SetDataKeepsTheGivenListsAndMovesLastUpdate()
        {
            AppSession session = new AppSession("c1", "Run one", new AppSettings());
            session.Targets.Add(new LeadTarget());
            session.ListIds.Add("7");
            session.JmlInsert = 3;
            // Starts from the smallest DateTime so the later strictly-greater check passes only if
            // SetData writes a new time.
            session.LastUpdate = DateTime.MinValue;
            List<Lead> results = new List<Lead>();
            List<Log> logs = new List<Log>();

            session.SetData(results, logs);
            // Items added after the call still appear in the session. This shows SetData keeps the
            // caller's list objects rather than copies.
            results.Add(new Lead());
            logs.Add(new Log());

            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.Single(session.Results);
            Assert.Single(session.Logs);
            Assert.True(session.LastUpdate > DateTime.MinValue);
            // SetData replaces only results and logs. Targets, ListIds and JmlInsert must keep the
            // values set before the call.
            Assert.Single(session.Targets);
            Assert.Equal(new[] { "7" }, session.ListIds);
            Assert.Equal(3, session.JmlInsert);
        }

        [Fact]
        public void UserProfileReadsFromJson()
        {
            // The second image has no height, to check that missing fields still deserialize.
            string json = @"{""data"": {""id"": 42, ""name"": ""Budi"", ""is_business"": true,
                ""images"": [{""id"": 9000000001, ""url"": ""a.jpg"", ""height"": 100}, {""id"": 2, ""url"": ""b.jpg""}],
                ""showroom_address"": {""pincode"": ""12345"", ""city"": ""Jakarta"", ""latitude"": ""-6.2""},
                ""locations"": [{""city"": ""Jakarta""}]}}";

            OlxUserData user = JsonConvert.DeserializeObject<OlxUser>(json).data;

            Assert.Equal(42, user.id);
            Assert.Equal("Budi", user.name);
            Assert.True(user.is_business);
            Assert.Equal(new[] { "a.jpg", "b.jpg" }, Array.ConvertAll(user.images, i => i.url));
            // 9000000001 is above int's maximum of 2147483647, so this checks that image ids hold
            // values past the 32-bit range.
            Assert.Equal(9000000001, user.images[0].id);
            // The JSON key is lowercase "pincode". Json.NET matches property names
            // case-insensitively by default, so it still fills Pincode.
            Assert.Equal("12345", user.showroom_address.Pincode);
            Assert.Equal("Jakarta", user.showroom_address.city);
            Assert.Equal("-6.2", user.showroom_address.latitude);
            // locations is typed as object, so Json.NET keeps a JSON array as a JArray. The next
            // check shows a single JSON object arrives as a JObject.
            Assert.IsType<JArray>(user.locations);

            object locations = JsonConvert.DeserializeObject<OlxUser>(@"{""data"": {""locations"": {""city"": ""Bogor""}}}").data.locations;
            Assert.IsType<JObject>(locations);
        }
    }
}
