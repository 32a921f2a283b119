/*
 * Defines data shapes for replies: a base with an error code and message, and subclasses that add
 * departments, users, tags, tag members or login fields. Entity classes such as Department, User,
 * Tag and TagMember sit inside these replies, and User can carry extra name/value pairs through
 * extattr. The only code beyond properties is the constructors that create lists up front.
 */
using System.Collections.Generic;

namespace qyWeixinSecurityProvider
{
    public class Response
    {
        public int errcode { get; set; }
        public string errmsg { get; set; }
    }

    public class DepartmentResponse : Response
    {
        /// <summary>
        /// The property has no setter, so it can only be assigned here; callers fill this list with
        /// Add rather than replacing it.
        /// </summary>
        public DepartmentResponse()
        {
            department = new List<Department>();
        }
        public List<Department> department { get; }
    }

    public class UserResponse : Response
    {
        public UserResponse()
        {
            // Creating the list up front means a new reply has an empty user list instead of null,
            // and the private setter stops outside code from replacing it.
            userlist = new List<User>();
        }

        public List<User> userlist { get; private set; }
    }

    public class extattr
    {
        /// <summary>
        /// Nothing creates this list, so it stays null until it is assigned.
        /// </summary>
        public List<attr> attrs { get; set; }
    }
    public class attr
    {
        public string name { get; set; }
        public string value { get; set; }
    }

    public class TagResponse : Response
    {
        public TagResponse()
        {
            taglist = new List<Tag>();
        }

        public List<Tag> taglist { get; private set; }
    }

    public class Tag
    {
        public int tagid { get; set; }
        public string tagname { get; set; }

        /// <summary>
        /// Unlike the reply lists, members is not created up front and stays null until set.
        /// </summary>
        public List<TagMember> members { get; set; }
    }

    public class TagMemberResponse : Response
    {
        public TagMemberResponse()
        {
            userlist = new List<TagMember>();
            // partylist holds plain integers, while userlist holds TagMember entries that each
            // have an ID and a name.
            partylist = new List<int>();
        }
        public string tagname { get; set; }
        public List<TagMember> userlist { get; private set; }
        public List<int> partylist { get; private set; }
    }

    public class Department
    {
        public int id { get; set; }
        public string name { get; set; }
        public int parentid { get; set; }
    }

    public class User
    {
        public string userid { get; set; }
        public string name { get; set; }
        /// <summary>
        /// A user can list several department integers, and this list is null unless assigned.
        /// </summary>
        public List<int> department { get; set; }
        public extattr extattr { get; set; }
    }

    public class TagMember
    {
        public string userid { get; set; }
        /// <summary>
        /// 标签成员名称
        /// </summary>
        public string name { get; set; }
    }


    public class LoginResponse:Response
    {
        public string UserId { get; set; }
        public string DEVICEID { get; set; }
        public string user_ticket { get; set; }
        public int expires_in { get; set; }
    }
}
