// Stand-in for the telephony server: the actions it offers per object type and the work they do.
using System.Data;
using CALBEREL.Atlas.Visualization.Config.Telephony;

namespace CALBEREL.Atlas.Server
{
    public partial class ATServer
    {
        private void RegisterActions()
        {
            AddAction(PBX.DialParam.ObjecttypeDialParamMain, ActionID.ActionIdDialParamNew, "New dial parameter",
                o => new CFGDialParam { ExtendedSettings = NewExtendedSettings() }, SaveDialParam);
            AddAction(PBX.DialParam.ObjecttypeDialParam, ActionID.ActionIdDialParamProperty, "Properties",
                o => Copy((CFGDialParam)o.Data), SaveDialParam);
            AddAction(PBX.DialParam.ObjecttypeDialParam, ActionID.ActionIDRemoveDialParam, "Remove", null, (o, p) => Remove(o));

            RegisterPbxActions();
            RegisterPbxDiagnosticActions();
            RegisterLineActions();
            RegisterCtiLogActions();
            RegisterSatelliteActions();
            RegisterMobileDeviceActions();
            RegisterCallCenterActions();
            RegisterSettingsActions();
            RegisterNetworkActions();
            RegisterUserLineActions();
        }

        private static DataSet NewExtendedSettings()
        {
            var dataSet = new DataSet();
            DataTable table = dataSet.Tables.Add("ExtendedSettings");
            table.Columns.Add("ParentID");
            table.Columns.Add("Name");
            table.Columns.Add("Value");
            return dataSet;
        }

        private static T Copy<T>(T a_value)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(Newtonsoft.Json.JsonConvert.SerializeObject(a_value, s_json), s_json);
        }

        /// <summary>What the list shows of an object: its stored data, or a summary of it.</summary>
        internal static object ToObjectData(ATServerObject a_object)
        {
            switch (a_object.Data)
            {
                case CFGDialParam p:
                    return new CFGDialParamData
                    {
                        CountryPreDialNumber = p.m_countryPreDialNumber,
                        CityPreDialNumber = p.m_cityPreDialNumber,
                        MainNumber = p.m_mainNumber,
                        InternalCnoLength = p.m_lenInternalNumber,
                        StripTrkAccessCodeIncAndOut = p.m_incomingEleminateOfficePreDialNumber && p.m_outcomingEleminateOfficePreDialNumber,
                    };
                case CFGPBXData d when a_object.ObjectType == CTI.Log.LogPBX.Type:
                    return Instance.CtiLogData(a_object);
                case CFGCallCenterGroup g:
                    return GroupObjectData(g);
                case CFGPBXParam p:
                    return Instance.ToPbxData(p);
                case CFGLineParam l:
                    return Instance.ToLineData(a_object);
                default:
                    return a_object.Data;
            }
        }

        /// <summary>Creates a dial parameter in the container, or stores the changes of an existing one.</summary>
        private ATActionResult SaveDialParam(ATServerObject a_object, object a_param)
        {
            var param = (CFGDialParam)a_param;
            param.m_name = (param.m_name ?? string.Empty).Trim();
            bool isNew = a_object.ObjectType == PBX.DialParam.ObjecttypeDialParamMain;
            ATServerObject parent = isNew ? a_object : Find(a_object.ParentID);
            if (param.m_name.Length == 0)
            {
                return ATActionResult.Failed("The name of the dial parameter must not be empty.");
            }
            if (NameTaken(parent, param.m_name, a_object))
            {
                return ATActionResult.Failed("A dial parameter named '" + param.m_name + "' already exists.");
            }
            param.DCObjectInfo.Modified = System.DateTime.Now;
            if (isNew)
            {
                param.DCObjectInfo.Created = param.DCObjectInfo.Modified;
                AddObject(parent, PBX.DialParam.ObjecttypeDialParam, param.m_name, Copy(param));
            }
            else
            {
                a_object.Name = param.m_name;
                a_object.Data = Copy(param);
            }
            return ATActionResult.Ok(param);
        }
    }
}
