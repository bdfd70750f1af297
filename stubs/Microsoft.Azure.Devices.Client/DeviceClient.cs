// Replacement for the device client of the Azure IoT device SDK (Microsoft.Azure.Devices.Client), which
// no registry serves for net48. Only the members 006 MqttHelper calls: a device client that opens and
// closes an MQTT 3.1.1 session (CONNECT/CONNACK, DISCONNECT) over a WebSocket with subprotocol "mqtt".
// The host name gives wss://<host>/$iothub/websocket; a host given as a ws:// or wss:// URI is used as is.
using System;
using System.IO;
using System.Net;
using System.Net.WebSockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Azure.Devices.Client.Transport.Mqtt;

namespace Microsoft.Azure.Devices.Client
{
    public enum TransportType
    {
        Mqtt_WebSocket_Only
    }

    public interface ITransportSettings
    {
    }

    public interface IAuthenticationMethod
    {
    }

    public class ClientOptions
    {
    }

    /// <summary>
    /// Authenticates the device <c>deviceId</c> with its client certificate (sent over wss).
    /// </summary>
    public class DeviceAuthenticationWithX509Certificate : IAuthenticationMethod
    {
        public DeviceAuthenticationWithX509Certificate(string deviceId, X509Certificate2 certificate, X509Certificate2Collection chainCertificates)
        {
            DeviceId = deviceId;
            Certificate = certificate;
        }

        public string DeviceId { get; private set; }

        public X509Certificate2 Certificate { get; private set; }
    }

    /// <summary>
    /// One device's MQTT session with the hub.
    /// </summary>
    public class DeviceClient : IDisposable
    {
        private readonly Uri _uri;
        private readonly DeviceAuthenticationWithX509Certificate _authentication;
        private readonly MqttTransportSettings _settings;
        private readonly ClientWebSocket _socket = new ClientWebSocket();

        private DeviceClient(Uri uri, DeviceAuthenticationWithX509Certificate authentication, MqttTransportSettings settings)
        {
            _uri = uri;
            _authentication = authentication;
            _settings = settings;
        }

        public static DeviceClient Create(string hostname, IAuthenticationMethod authenticationMethod, ITransportSettings[] transportSettings, ClientOptions options = null)
        {
            var uri = hostname.Contains("://") ? new Uri(hostname) : new Uri("wss://" + hostname + "/$iothub/websocket");
            return new DeviceClient(uri, (DeviceAuthenticationWithX509Certificate)authenticationMethod, (MqttTransportSettings)transportSettings[0]);
        }

        /// <summary>
        /// Connects and sends CONNECT with a clean session; fails unless the broker accepts it in its CONNACK.
        /// </summary>
        public async Task OpenAsync()
        {
            _socket.Options.AddSubProtocol("mqtt");
            if (_settings.Proxy != null)
                _socket.Options.Proxy = _settings.Proxy;
            if (_uri.Scheme == "wss" && _authentication.Certificate != null)
                _socket.Options.ClientCertificates.Add(_authentication.Certificate);
            await _socket.ConnectAsync(_uri, CancellationToken.None);

            var payload = new MemoryStream();
            WriteString(payload, "MQTT");
            payload.WriteByte(4);       // protocol level 3.1.1
            payload.WriteByte(0x02);    // clean session
            payload.WriteByte((byte)(_settings.KeepAliveInSeconds >> 8));
            payload.WriteByte((byte)_settings.KeepAliveInSeconds);
            WriteString(payload, _authentication.DeviceId);
            await SendAsync(0x10, payload.ToArray());

            byte[] connack = await ReceiveAsync();
            if (connack.Length < 4 || connack[0] != 0x20)
                throw new IOException("MQTT: no CONNACK from " + _uri);
            if (connack[3] != 0)
                throw new UnauthorizedAccessException("MQTT: connection refused, return code " + connack[3]);
        }

        /// <summary>
        /// Sends DISCONNECT, after which the connection is dropped (the broker closes it at once).
        /// </summary>
        public async Task CloseAsync()
        {
            await SendAsync(0xE0, new byte[0]);
            _socket.Abort();
        }

        public void Dispose()
        {
            _socket.Dispose();
        }

        private static void WriteString(Stream stream, string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            stream.WriteByte((byte)(bytes.Length >> 8));
            stream.WriteByte((byte)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Sends one control packet: its type byte, the remaining length (7 bits a byte) and the rest.
        /// </summary>
        private Task SendAsync(byte type, byte[] rest)
        {
            var packet = new MemoryStream();
            packet.WriteByte(type);
            int length = rest.Length;
            do
            {
                byte digit = (byte)(length % 128);
                length /= 128;
                packet.WriteByte(length > 0 ? (byte)(digit | 0x80) : digit);
            }
            while (length > 0);
            packet.Write(rest, 0, rest.Length);
            return _socket.SendAsync(new ArraySegment<byte>(packet.ToArray()), WebSocketMessageType.Binary, true, CancellationToken.None);
        }

        private async Task<byte[]> ReceiveAsync()
        {
            var message = new MemoryStream();
            var buffer = new byte[1024];
            WebSocketReceiveResult result;
            do
            {
                result = await _socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                if (result.MessageType == WebSocketMessageType.Close)
                    throw new IOException("MQTT: the broker closed the connection");
                message.Write(buffer, 0, result.Count);
            }
            while (!result.EndOfMessage);
            return message.ToArray();
        }
    }
}

namespace Microsoft.Azure.Devices.Client.Transport.Mqtt
{
    public class MqttTransportSettings : ITransportSettings
    {
        public MqttTransportSettings(TransportType transportType)
        {
        }

        public int KeepAliveInSeconds { get; set; }

        public IWebProxy Proxy { get; set; }
    }
}
