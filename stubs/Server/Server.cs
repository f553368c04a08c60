// Stand-in for the telephony server: keeps the configuration objects in memory and in one data
// file (path from the environment variable TELEPHONY_DATA_FILE or the appSetting "DataFile"),
// lists them as visual objects, filters them, and hands out and executes the actions on them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using CALBEREL.Atlas.Visualization;
using Newtonsoft.Json;

namespace CALBEREL.Atlas.Server
{
    public partial class ATServerObject
    {
        public string ID { get; set; }
        public string ParentID { get; set; }
        public string ObjectType { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public object Data { get; set; }
    }

    public partial class ATActionInfo : IATVisualActionInfo
    {
        public ATActionInfo(string a_actionId, string a_displayName) { ActionID = a_actionId; DisplayName = a_displayName; }
        public string ActionID { get; }
        public string DisplayName { get; }
    }

    public partial class ATActionResult : IATVisualActionResult
    {
        public ATVisualServices.EnActionResult Result { get; set; }
        public string Message { get; set; }
        public object Param { get; set; }
        public static ATActionResult Ok(object a_param = null) => new ATActionResult { Result = ATVisualServices.EnActionResult.EnActionResultOk, Param = a_param };
        public static ATActionResult Failed(string a_message) => new ATActionResult { Result = ATVisualServices.EnActionResult.EnActionResultFailed, Message = a_message };
    }

    /// <summary>An action the server offers on one object type: how it builds its param and how it runs.</summary>
    public partial class ATServerAction
    {
        public string ObjectType;
        public ATActionInfo Info;
        public Func<ATServerObject, object> CreateParam;
        public Func<ATServerObject, object, ATActionResult> Execute;
    }

    public partial class ATVisualObject : IATVisualResourceContainer
    {
        private readonly ATServer m_server;
        private readonly ATServerObject m_object;
        private readonly ATVisualFilter m_filter;

        public ATVisualObject(ATServer a_server, ATServerObject a_object, ATVisualFilter a_filter)
        {
            m_server = a_server;
            m_object = a_object;
            m_filter = a_filter;
        }

        public string ID => m_object.ID;
        public string ParentID => m_object.ParentID;
        public string Name => m_object.Name;
        public string Description => m_object.Description;
        public string ObjectType => m_object.ObjectType;
        public object ObjectData => ATServer.ToObjectData(m_object);
        public bool IsContainer() => m_object.Data == null;
        public object Visit(IATVisualVisitor a_visitor, object a_param) => a_visitor.Visit(this, a_param);
        public IATVisualActionInfo GetActionInfo(string a_actionId) => m_server.GetActions(ObjectType).FirstOrDefault(a => a.ActionID == a_actionId);

        public IATVisualResourceCollection GetResources()
        {
            return new ATVisualResourceCollection(m_server.GetChildren(ID)
                .Where(o => m_filter == null || m_filter.Matches(o))
                .Select(o => (IATVisualObject)new ATVisualObject(m_server, o, m_filter)).ToList());
        }
    }

    public partial class ATVisualResourceCollection : IATVisualResourceCollection
    {
        private readonly List<IATVisualObject> m_items;
        public ATVisualResourceCollection(List<IATVisualObject> a_items) { m_items = a_items; }
        public int Count => m_items.Count;
        public IEnumerator<IATVisualObject> GetEnumerator() => m_items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => m_items.GetEnumerator();
    }

    public partial class ATServer
    {
        private static readonly JsonSerializerSettings s_json = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto, Formatting = Formatting.Indented,
            Converters = { new Visualization.Config.Telephony.DataSetXmlConverter() },
        };
        private static readonly object s_lock = new object();
        private static ATServer s_instance;

        /// <summary>The product this server is licensed as.</summary>
        public Resource.ATProductCALBEREL InstalledProduct => Resource.ATProductCALBEREL.Connect;

        public bool MobileControlConfigurationEnabled => false;

        private readonly string m_path;
        private readonly List<ATServerAction> m_actions = new List<ATServerAction>();
        private List<ATServerObject> m_objects;

        public static ATServer Instance
        {
            get
            {
                lock (s_lock)
                {
                    if (s_instance == null)
                    {
                        string path = Environment.GetEnvironmentVariable("TELEPHONY_DATA_FILE");
                        if (string.IsNullOrEmpty(path))
                        {
                            path = HostingEnvironment.MapPath(ConfigurationManager.AppSettings["DataFile"]);
                        }
                        s_instance = new ATServer(path);
                    }
                    return s_instance;
                }
            }
        }

        public ATServer(string a_path)
        {
            m_path = a_path;
            m_objects = File.Exists(a_path)
                ? JsonConvert.DeserializeObject<List<ATServerObject>>(File.ReadAllText(a_path), s_json)
                : new List<ATServerObject>();
            AddContainers();
            RegisterActions();
        }

        private void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(m_path));
            File.WriteAllText(m_path, JsonConvert.SerializeObject(m_objects, s_json));
        }

        private void AddContainer(string a_id, string a_parentId, string a_type, string a_name)
        {
            if (m_objects.All(o => o.ID != a_id))
            {
                m_objects.Add(new ATServerObject { ID = a_id, ParentID = a_parentId, ObjectType = a_type, Name = a_name });
            }
        }

        /// <summary>The containers of the telephony configuration: the tree's top nodes and their sub-containers.</summary>
        private void AddContainers()
        {
            const string root = "00000000-0000-0000-0001-000000000200";
            const string pbx = "00000000-0000-0000-0001-000000000210";
            const string callCenter = "00000000-0000-0000-0001-000000000700";
            AddContainer(root, null, CTI.Config.ConfigCTI.TypeRoot, "Telephony");
            AddContainer(pbx, root, CTI.Cfgs.Collections.PBX.Type, "PBX");
            AddContainer("00000000-0000-0000-0000-000000000711", pbx, CTI.Cfgs.SpecificCollections.PBXFixnet.Type, "PBX Fixnet");
            AddContainer("00000000-0000-0000-0000-000000000713", pbx, CTI.Cfgs.SpecificCollections.PBXMobile.Type, "PBX Mobile");
            AddContainer("00000000-0000-0000-0000-000000000715", pbx, CTI.Cfgs.SpecificCollections.PBXFreeSwitch.Type, "FreeSwitch");
            AddContainer("00000000-0000-0000-0001-000000000220", root, Config.LineContainer.Type, "Lines");
            AddContainer("00000000-0000-0000-0001-000000000230", root, PBX.DialParam.ObjecttypeDialParamMain, "Dial parameters");
            AddContainer("00000000-0000-0000-0001-000000000240", root, CTI.Log.LogContainer.Type, "CTI logs");
            AddContainer("00000000-0000-0000-0001-000000000257", root, CTI.Satellite.Satellite.ContainerType, "Satellites");
            AddContainer("00000000-0000-0000-0001-000000000260", root, CSAppConfigurationControlDevices.MobileControlDeviceContainer.Type, "Mobile devices");
            AddContainer(callCenter, null, CallCenter.CallCenter.Type, "Call center");
            AddContainer("00000000-0000-0000-0001-000000000740", callCenter, CallCenter.Group.Type, "Call center groups");
        }

        public IATVisualObject GetObject(string a_id, ATVisualFilter a_filter = null)
        {
            lock (s_lock)
            {
                ATServerObject obj = Find(a_id);
                return obj == null ? null : new ATVisualObject(this, obj, a_filter);
            }
        }

        private ATServerObject Find(string a_id)
        {
            return m_objects.FirstOrDefault(o => o.ID == a_id);
        }

        public List<ATServerObject> GetChildren(string a_parentId)
        {
            lock (s_lock)
            {
                return m_objects.Where(o => o.ParentID == a_parentId).OrderBy(o => o.Name, StringComparer.OrdinalIgnoreCase).ToList();
            }
        }

        public List<IATVisualActionInfo> GetActions(string a_objectType)
        {
            return m_actions.Where(a => a.ObjectType == a_objectType && a.Info.DisplayName != null && !a.LinkOnly).Select(a => (IATVisualActionInfo)a.Info).ToList();
        }

        private ATServerAction FindAction(IATVisualObject a_object, string a_actionId)
        {
            return FindAction(a_object.ObjectType, a_actionId);
        }

        private ATServerAction FindAction(string a_objectType, string a_actionId)
        {
            return m_actions.FirstOrDefault(a => a.ObjectType == a_objectType && a.Info.ActionID == a_actionId);
        }

        /// <summary>The param that the action edits, or null for an action that takes none.</summary>
        public object GetActionParameter(IATVisualObject a_object, string a_actionId)
        {
            lock (s_lock)
            {
                ATServerAction action = FindAction(a_object, a_actionId);
                return action?.CreateParam?.Invoke(Find(a_object.ID));
            }
        }

        public IATVisualActionResult ExecuteAction(IATVisualObject a_object, string a_actionId, object a_param)
        {
            lock (s_lock)
            {
                ATServerAction action = FindAction(a_object, a_actionId);
                if (action?.Execute == null)
                {
                    return ATActionResult.Failed("The server does not support the action '" + a_actionId + "' on this object.");
                }
                ATActionResult result = action.Execute(Find(a_object.ID), a_param);
                if (result.Result == ATVisualServices.EnActionResult.EnActionResultOk)
                {
                    Save();
                }
                return result;
            }
        }

        private void AddAction(string a_objectType, string a_actionId, string a_displayName,
            Func<ATServerObject, object> a_createParam = null, Func<ATServerObject, object, ATActionResult> a_execute = null)
        {
            m_actions.Add(new ATServerAction { ObjectType = a_objectType, Info = new ATActionInfo(a_actionId, a_displayName), CreateParam = a_createParam, Execute = a_execute });
        }

        private ATServerObject AddObject(ATServerObject a_parent, string a_type, string a_name, object a_data)
        {
            var obj = new ATServerObject { ID = Guid.NewGuid().ToString(), ParentID = a_parent.ID, ObjectType = a_type, Name = a_name, Data = a_data };
            m_objects.Add(obj);
            return obj;
        }

        private ATActionResult Remove(ATServerObject a_object)
        {
            m_objects.RemoveAll(o => o.ID == a_object.ID || o.ParentID == a_object.ID);
            return ATActionResult.Ok();
        }

        private bool NameTaken(ATServerObject a_parent, string a_name, ATServerObject a_except)
        {
            return m_objects.Any(o => o.ParentID == a_parent.ID && o != a_except && string.Equals(o.Name, a_name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
