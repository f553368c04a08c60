// Stand-in for the telephony server: the network settings (STUN and TURN servers, the STUN server
// of the NAT type test) and their actions: save (action type 1), edits of the lists that stay in
// the page until saved (2), the NAT type test (10) and the external address (20). Both tests ask
// the chosen STUN server over UDP (RFC 5389 binding requests, RFC 5780 / 3489 change requests);
// and the client library's STUN/TURN data classes and URI parser.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using CALBEREL.Atlas.StunTurn;
using CALBEREL.Atlas.Visualization.Config.Telephony;
using Newtonsoft.Json;

namespace CALBEREL.Atlas.Server
{
    public partial class ATServer
    {
        public const string NetworkSettingsType = "Network.Settings.ObjectType";

        private void RegisterNetworkActions()
        {
            AddContainer("00000000-0000-0000-0001-000000000284", "00000000-0000-0000-0001-000000000200", NetworkSettingsType, "Network");
            AddAction(NetworkSettingsType, "Network.Settings.ActionNetworkSettings ", "Network settings",
                o => GetSettings(o, () => new CFGNetworkSettings()), RunNetworkAction);
        }

        private ATActionResult RunNetworkAction(ATServerObject a_node, object a_param)
        {
            var settings = (CFGNetworkSettings)a_param;
            switch (settings.ActionType)
            {
                case 1:
                    return StoreSettings(a_node, new CFGNetworkSettings
                    {
                        StunServers = Saved(settings.StunServers),
                        TurnServers = Saved(settings.TurnServers),
                        NatTypeTestStunServerGuid = settings.NatTypeTestStunServerGuid,
                        NatTypeTestStunServerUrl = settings.NatTypeTestStunServerUrl,
                        NatTypeTestStunServerPort = settings.NatTypeTestStunServerPort,
                    });
                case 2:
                    return ATActionResult.Ok(settings);
                case 10:
                case 20:
                    IPEndPoint server = ResolveStunServer(settings.NatTypeTestStunServerUrl, settings.NatTypeTestStunServerPort);
                    if (server == null)
                    {
                        settings.ExternalXccIP = IPAddress.None;
                        settings.ActionResult = "The STUN server '" + settings.NatTypeTestStunServerUrl + "' could not be resolved.";
                        return settings.ActionType == 20 ? ATActionResult.Ok(settings) : ATActionResult.Failed(settings.ActionResult);
                    }
                    using (var client = new StunClient(server))
                    {
                        if (settings.ActionType == 10)
                        {
                            settings.NatTypeTestResult = client.TestNatType();
                        }
                        else
                        {
                            settings.ExternalXccIP = client.Binding(server, false, false)?.Mapped.Address ?? IPAddress.None;
                        }
                    }
                    return ATActionResult.Ok(settings);
                default:
                    return ATActionResult.Failed("Unknown action type " + settings.ActionType + ".");
            }
        }

        /// <summary>The servers as they are after the save: removed rows gone, the others unchanged rows.</summary>
        private static List<CFGStunTurnServer> Saved(List<CFGStunTurnServer> a_servers)
        {
            List<CFGStunTurnServer> servers = a_servers.Where(s => s.RowStatus != (int)eRowStatuses.Remove).ToList();
            servers.ForEach(s => s.RowStatus = (int)eRowStatuses.Unchanged);
            return servers;
        }

        private static IPEndPoint ResolveStunServer(string a_url, int a_port)
        {
            if (!ATUri.TryParse(a_url ?? string.Empty, ATUri.UriKind.Stun, out ATUri uri)) return null;
            try
            {
                IPAddress address = IPAddress.TryParse(uri.Host.Trim('[', ']'), out IPAddress ip) ? ip
                    : Dns.GetHostAddresses(uri.Host).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
                return address == null ? null : new IPEndPoint(address, a_port > 0 ? a_port : uri.Port);
            }
            catch (SocketException)
            {
                return null;
            }
        }
    }

    /// <summary>A binding response: the address the server saw, and its other address if it offers the change tests.</summary>
    internal class StunAnswer
    {
        public IPEndPoint Mapped;
        public IPEndPoint Other;
    }

    /// <summary>Sends STUN binding requests from one UDP port.</summary>
    internal sealed class StunClient : IDisposable
    {
        private const uint MagicCookie = 0x2112A442;
        private readonly Socket m_socket;
        private readonly IPEndPoint m_server;
        private readonly IPEndPoint m_local;

        public StunClient(IPEndPoint a_server)
        {
            m_server = a_server;
            m_socket = new Socket(a_server.AddressFamily, SocketType.Dgram, ProtocolType.Udp) { ReceiveTimeout = 500 };
            m_socket.Bind(new IPEndPoint(a_server.AddressFamily == AddressFamily.InterNetwork ? IPAddress.Any : IPAddress.IPv6Any, 0));
            using (var probe = new Socket(a_server.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
            {
                probe.Connect(a_server);
                m_local = new IPEndPoint(((IPEndPoint)probe.LocalEndPoint).Address, ((IPEndPoint)m_socket.LocalEndPoint).Port);
            }
        }

        public void Dispose() => m_socket.Close();

        /// <summary>Classifies the NAT between this machine and the server (RFC 5780 mapping and filtering tests).</summary>
        public NatTypeTestResult TestNatType()
        {
            StunAnswer first = Binding(m_server, false, false);
            if (first == null) return NatTypeTestResult.UdpBlocked;
            StunAnswer changed = Binding(m_server, true, true);
            if (first.Mapped.Equals(m_local))
            {
                return changed != null ? NatTypeTestResult.ConnectionOpen : NatTypeTestResult.SymmetricUdpFirewall;
            }
            if (first.Other == null) return NatTypeTestResult.UdpBlocked;
            NatTypeTestResult result = 0;
            StunAnswer otherAddress = Binding(new IPEndPoint(first.Other.Address, m_server.Port), false, false);
            if (otherAddress == null) return NatTypeTestResult.UdpBlocked;
            if (!otherAddress.Mapped.Equals(first.Mapped))
            {
                StunAnswer otherPort = Binding(first.Other, false, false);
                result |= otherPort != null && otherPort.Mapped.Equals(otherAddress.Mapped)
                    ? NatTypeTestResult.AddressDependentMapping : NatTypeTestResult.AddressAndPortDependentMapping;
            }
            if (changed == null)
            {
                result |= Binding(m_server, false, true) != null
                    ? NatTypeTestResult.AddressDependentFiltering : NatTypeTestResult.AddressAndPortDependentFiltering;
            }
            return result == 0 ? NatTypeTestResult.ConnectionOpen : result | NatTypeTestResult.ActionRequired;
        }

        /// <summary>Sends a binding request (asking for an answer from the other address and/or port, with a CHANGE-REQUEST only then), twice at most; null without an answer.</summary>
        public StunAnswer Binding(IPEndPoint a_server, bool a_changeAddress, bool a_changePort)
        {
            bool change = a_changeAddress || a_changePort;
            var request = new byte[change ? 28 : 20];
            request[1] = 0x01;
            WriteUInt32(request, 4, MagicCookie);
            byte[] transaction = Guid.NewGuid().ToByteArray().Take(12).ToArray();
            transaction.CopyTo(request, 8);
            if (change)
            {
                request[3] = 8;
                request[21] = 0x03;
                request[23] = 4;
                request[27] = (byte)((a_changeAddress ? 4 : 0) | (a_changePort ? 2 : 0));
            }
            var buffer = new byte[1500];
            for (int attempt = 0; attempt < 2; attempt++)
            {
                m_socket.SendTo(request, a_server);
                try
                {
                    while (true)
                    {
                        EndPoint from = new IPEndPoint(a_server.AddressFamily == AddressFamily.InterNetwork ? IPAddress.Any : IPAddress.IPv6Any, 0);
                        int length = m_socket.ReceiveFrom(buffer, ref from);
                        if (length >= 20 && buffer[0] == 0x01 && buffer[1] == 0x01 && buffer.Skip(8).Take(12).SequenceEqual(transaction))
                        {
                            return Parse(buffer, length);
                        }
                    }
                }
                catch (SocketException)
                {
                }
            }
            return null;
        }

        private static StunAnswer Parse(byte[] a_message, int a_length)
        {
            var answer = new StunAnswer();
            for (int i = 20; i + 4 <= a_length;)
            {
                int type = a_message[i] << 8 | a_message[i + 1];
                int length = a_message[i + 2] << 8 | a_message[i + 3];
                if (i + 4 + length > a_length) break;
                switch (type)
                {
                    case 0x0001: answer.Mapped = answer.Mapped ?? Address(a_message, i + 4, false); break;
                    case 0x0020: answer.Mapped = Address(a_message, i + 4, true); break;
                    case 0x0005:
                    case 0x802C: answer.Other = Address(a_message, i + 4, false); break;
                }
                i += 4 + (length + 3) / 4 * 4;
            }
            return answer.Mapped == null ? null : answer;
        }

        /// <summary>An address attribute; the XOR form is masked with the magic cookie and the transaction id.</summary>
        private static IPEndPoint Address(byte[] a_message, int a_offset, bool a_xor)
        {
            int size = a_message[a_offset + 1] == 0x01 ? 4 : 16;
            int port = a_message[a_offset + 2] << 8 | a_message[a_offset + 3];
            byte[] address = a_message.Skip(a_offset + 4).Take(size).ToArray();
            if (a_xor)
            {
                port ^= (int)(MagicCookie >> 16);
                for (int i = 0; i < size; i++) address[i] ^= a_message[4 + i];
            }
            return new IPEndPoint(new IPAddress(address), port);
        }

        private static void WriteUInt32(byte[] a_buffer, int a_offset, uint a_value)
        {
            for (int i = 0; i < 4; i++) a_buffer[a_offset + i] = (byte)(a_value >> (24 - 8 * i));
        }
    }
}

namespace CALBEREL.Atlas
{
    public partial class ATGuid : IComparable<ATGuid>
    {
        public static ATGuid Empty => EmptyGuid();
        public static ATGuid NewGuid() => new ATGuid(Guid.NewGuid().ToString());

        public static bool TryParse(string a_text, out ATGuid a_guid)
        {
            a_guid = Guid.TryParse(a_text, out Guid guid) ? new ATGuid(guid.ToString()) : null;
            return a_guid != null;
        }

        public static bool operator ==(ATGuid a_left, ATGuid a_right) => a_left is null ? a_right is null : a_left.Equals(a_right);
        public static bool operator !=(ATGuid a_left, ATGuid a_right) => !(a_left == a_right);
        public override bool Equals(object a_other) => a_other is ATGuid other && string.Equals(Value, other.Value, StringComparison.OrdinalIgnoreCase);
        public override int GetHashCode() => Value.ToLowerInvariant().GetHashCode();
        public int CompareTo(ATGuid a_other) => string.Compare(Value, a_other?.Value, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>A STUN or TURN server address: [stun:|stuns:|turn:|turns:]host[:port][?transport=udp|tcp].</summary>
    public partial class ATUri
    {
        public enum UriKind { Stun, Turn }

        private static readonly Regex s_syntax = new Regex(@"^(?:(?<scheme>stuns?|turns?):)?(?<host>\[[0-9A-Fa-f:.]+\]|[^:/?\[\]\s]+)(?::(?<port>\d{1,5}))?(?:\?transport=(?:udp|tcp))?$", RegexOptions.IgnoreCase);

        public string Host { get; private set; }
        public int Port { get; private set; }
        public int DefaultPort { get; private set; }

        public static bool TryParse(string a_text, UriKind a_kind, out ATUri a_uri)
        {
            a_uri = null;
            Match match = s_syntax.Match(a_text ?? string.Empty);
            string scheme = match.Groups["scheme"].Value.ToLowerInvariant();
            if (!match.Success || scheme.Length > 0 && !scheme.StartsWith(a_kind == UriKind.Stun ? "stun" : "turn")
                || Uri.CheckHostName(match.Groups["host"].Value.Trim('[', ']')) == UriHostNameType.Unknown)
            {
                return false;
            }
            int defaultPort = scheme.EndsWith("s") ? 5349 : 3478;
            int port = match.Groups["port"].Success ? int.Parse(match.Groups["port"].Value) : defaultPort;
            if (port < 1 || port > 65535) return false;
            a_uri = new ATUri { Host = match.Groups["host"].Value, Port = port, DefaultPort = defaultPort };
            return true;
        }
    }
}

namespace CALBEREL.Atlas.StunTurn
{
    [Flags]
    public enum NatTypeTestResult
    {
        TestingError = 0,
        ConnectionOpen = 1,
        UdpBlocked = 2,
        SymmetricUdpFirewall = 4,
        ActionRequired = 8,
        AddressDependentMapping = 16,
        AddressAndPortDependentMapping = 32,
        AddressDependentFiltering = 64,
        AddressAndPortDependentFiltering = 128,
    }
}

namespace CALBEREL.Atlas.Visualization.Config.Telephony
{
    /// <summary>The state of a row of a list that the GUI edits and the server applies on save.</summary>
    public enum eRowStatuses { Unchanged, New, Modify, Remove }

    public enum StunTurnType { StunServer, TurnServer, XirsysTurnServer }

    public partial class StunTurnProviderType
    {
        public StunTurnProviderType(StunTurnType a_type) { StunTurnType = a_type; }
        public StunTurnType StunTurnType { get; set; }
        [JsonIgnore] public string DisplayName => GetNameOfProvider(StunTurnType);

        public static string GetNameOfProvider(StunTurnType a_type)
        {
            switch (a_type)
            {
                case StunTurnType.StunServer: return "STUN";
                case StunTurnType.TurnServer: return "TURN";
                default: return "Xirsys";
            }
        }

        public static StunTurnProviderType FromDisplayName(string a_name)
        {
            foreach (StunTurnType type in Enum.GetValues(typeof(StunTurnType)))
            {
                if (GetNameOfProvider(type) == a_name) return new StunTurnProviderType(type);
            }
            return null;
        }
    }

    public partial class CFGStunTurnServer
    {
        public CFGStunTurnServer() { }
        public CFGStunTurnServer(ATGuid a_guid, StunTurnProviderType a_providerType) { Guid = a_guid; ProviderType = a_providerType; }
        public CFGStunTurnServer(ATGuid a_guid, StunTurnType a_type) : this(a_guid, new StunTurnProviderType(a_type)) { }

        public ATGuid Guid { get; set; } = ATGuid.Empty;
        public StunTurnProviderType ProviderType { get; set; }
        public string Name { get; set; }
        public string Uri { get; set; }
        public int Port { get; set; }
        public bool IsActive { get; set; }
        public string Remarks { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Ident { get; set; }
        public string Channel { get; set; }
        public string SecretToken { get; set; }
        public int RowStatus { get; set; }
        public int ServerStatus { get; set; }
        [JsonIgnore] public string ViewableUri => ProviderType?.StunTurnType == StunTurnType.XirsysTurnServer ? Channel : Uri;
        [JsonIgnore] public string ViewableRemarks => Remarks ?? string.Empty;

        /// <summary>Whether the text is a valid address of a server of the type.</summary>
        public static bool IsUriValid(string a_uri, StunTurnType a_type)
        {
            return ATUri.TryParse(a_uri, a_type == StunTurnType.StunServer ? ATUri.UriKind.Stun : ATUri.UriKind.Turn, out ATUri uri);
        }

        public static bool PortValidation(string a_port)
        {
            return int.TryParse(a_port, out int port) && port >= 1 && port <= 65535;
        }
    }

    public partial class CFGNetworkSettings
    {
        public List<CFGStunTurnServer> StunServers { get; set; } = new List<CFGStunTurnServer>();
        public List<CFGStunTurnServer> TurnServers { get; set; } = new List<CFGStunTurnServer>();
        public ATGuid NatTypeTestStunServerGuid { get; set; }
        public string NatTypeTestStunServerUrl { get; set; } = string.Empty;
        public int NatTypeTestStunServerPort { get; set; } = 3478;
        [JsonIgnore] public int ActionType { get; set; }
        [JsonIgnore] public CFGStunTurnServer SelectedStunServer { get; set; }
        [JsonIgnore] public CFGStunTurnServer SelectedTurnServer { get; set; }
        [JsonIgnore] public NatTypeTestResult NatTypeTestResult { get; set; }
        [JsonIgnore] public IPAddress ExternalXccIP { get; set; }
        [JsonIgnore] public string ActionResult { get; set; }
    }
}
