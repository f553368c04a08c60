// Stand-in for the telephony server: the users of the directory. Other modules create them; here
// they come from the server's data file as objects of type "User.ObjectType" whose data is a CFGUser.
using System.Collections.Generic;
using System.Linq;
using CALBEREL.Atlas.Visualization.Config.User;

namespace CALBEREL.Atlas.Visualization.Config.User
{
    /// <summary>A user of the directory as the data file holds it (the name is the object's name).</summary>
    public partial class CFGUser
    {
        public string ConfigGroup { get; set; } = string.Empty;
        public string Department { get; set; } = string.Empty;
        public bool AccountLocked { get; set; }
    }
}

namespace CALBEREL.Atlas.Server
{
    public partial class ATServer
    {
        public const string UserObjectType = "User.ObjectType";

        /// <summary>The users of the data file, by name.</summary>
        public List<ATServerObject> GetUsers()
        {
            lock (s_lock)
            {
                return m_objects.Where(o => o.Data is CFGUser).OrderBy(o => o.Name).ToList();
            }
        }
    }
}
