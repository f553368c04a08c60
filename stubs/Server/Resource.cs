// Stand-in for the server client library's resource lookup: reads a module's texts from the
// resources embedded in the assembly that bears the resource identifier's name.
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace CALBEREL.Atlas.Resource
{
    public static partial class ATResourceServices
    {
        private static readonly ConcurrentDictionary<string, ResourceManager> s_managers = new ConcurrentDictionary<string, ResourceManager>();

        private static ResourceManager GetManager(string a_resourceId)
        {
            return s_managers.GetOrAdd(a_resourceId, id =>
            {
                Assembly assembly = Assembly.Load(id);
                string name = assembly.GetManifestResourceNames().First(n => n.EndsWith("." + id + ".resources"));
                return new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly);
            });
        }

        public static string GetString(string a_resourceId, string a_key)
        {
            return GetManager(a_resourceId).GetString(a_key) ?? a_key;
        }

        public static ATProductInfo GetProductInfo() => new ATProductInfo();

        public static string Format(string a_resourceId, string a_key, params object[] a_args)
        {
            return string.Format(GetString(a_resourceId, a_key), a_args);
        }
    }

    public partial class ATResourceString
    {
        private readonly string m_resourceId;
        private readonly string m_key;
        private readonly object[] m_args;

        

        public ATResourceString(string a_resourceId, string a_key, params object[] a_args)
        {
            m_resourceId = a_resourceId;
            m_key = a_key;
            m_args = a_args;
        }

        public override string ToString()
        {
            return m_args == null || m_args.Length == 0 ? ATResourceServices.GetString(m_resourceId, m_key) : ATResourceServices.Format(m_resourceId, m_key, m_args);
        }
    }
}

namespace CALBEREL.Atlas.Resource
{
    public enum ATProductCALBEREL { Connect, Enterprise, Garretec }

    public partial class ATProductInfo
    {
        public ATProductCALBEREL GetInstalledProduct() => Server.ATServer.Instance.InstalledProduct;
    }
}
