/*
 * Unit tests that deserialize hand-written JSON replies into each response type with Json.NET.
 * They check that lists, nested objects and differently cased keys land in the expected
 * properties. Every test builds its input through one shared helper.
 */
using Newtonsoft.Json;
using Xunit;

namespace qyWeixinSecurityProvider
{
    public class ResponseTests
    {
        /// <summary>
        /// Swaps every single quote for a double quote, so the test JSON needs no escaping; as a
        /// result, no test value can contain an apostrophe.
        /// </summary>
        static T Read<T>(string json) => JsonConvert.DeserializeObject<T>(json.Replace('\'', '"'));

        [Fact]
        public void DepartmentList()
        {
            var r = Read<DepartmentResponse>("{'department':[{'id':1,'name':'HQ','parentid':0},{'id':2,'name':'Dev','parentid':1}]}");
            Assert.Equal(2, r.department.Count);
            Assert.Equal("Dev", r.department[1].name);
            Assert.Equal(1, r.department[1].parentid);
        }

        [Fact]
        public void UserList()
        {
            // The second user carries only a userid, so this also checks that a sparse entry still
            // deserializes as a list element.
            var r = Read<UserResponse>("{'userlist':[{'userid':'zs','name':'Zhang','department':[1,2],'extattr':{'attrs':[{'name':'age','value':'30'}]}},{'userid':'ls'}]}");
            Assert.Equal(2, r.userlist.Count);
            Assert.Equal(new[] { 1, 2 }, r.userlist[0].department);
            Assert.Equal("30", r.userlist[0].extattr.attrs[0].value);
        }

        [Fact]
        public void TagList()
        {
            var r = Read<TagResponse>("{'taglist':[{'tagid':1,'tagname':'a'},{'tagid':2,'tagname':'b'}]}");
            Assert.Equal(2, r.taglist[1].tagid);
            Assert.Equal("b", r.taglist[1].tagname);
        }

        [Fact]
        public void TagMembers()
        {
            var r = Read<TagMemberResponse>("{'tagname':'t','userlist':[{'userid':'zs','name':'Zhang'},{'userid':'ls','name':'Li'}],'partylist':[2,4]}");
            Assert.Equal("t", r.tagname);
            Assert.Equal("Li", r.userlist[1].name);
            Assert.Equal(new[] { 2, 4 }, r.partylist);
        }

        [Fact]
        public void Login()
        {
            var r = Read<LoginResponse>("{'UserId':'zs','DeviceId':'d1','user_ticket':'tk','expires_in':7200}");
            Assert.Equal("zs", r.UserId);
            // The reply key is DeviceId but the property is DEVICEID; this assertion pins that
            // mapping.
            Assert.Equal("d1", r.DEVICEID);
            Assert.Equal("tk", r.user_ticket);
            Assert.Equal(7200, r.expires_in);
        }

        [Fact]
        public void ErrorReplyKeepsCodeAndEmptyLists()
        {
            var json = "{'errcode':60011,'errmsg':'no privilege'}";
            var r = Read<UserResponse>(json);
            Assert.Equal(60011, r.errcode);
            Assert.Equal("no privilege", r.errmsg);
            // With no userlist key in the reply, the lists come back empty rather than null, so
            // callers can loop over them without a null check.
            Assert.Empty(r.userlist);
            Assert.Empty(Read<DepartmentResponse>(json).department);
        }
    }
}
