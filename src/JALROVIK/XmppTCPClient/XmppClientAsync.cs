/*
 * Runs an XMPP client session over a TcpClient as a chain of asynchronous steps. Each Send hands a
 * string id to BeginWrite and each Read hands one to BeginRead, and WriteCallback and ReadCallback
 * switch on that id to call the next numbered step of StartTLS, StartSASL, FinishConnect or
 * Disconnect. Connect stores the account fields and TryConnect dials the first socket. StartTLS
 * then opens a second socket on which StartSASL authenticates through AuthMechanism, and
 * FinishConnect binds a resource, opens a session and sends presence. All of these share the
 * single data buffer, since every Read replaces it and the following step parses it; after the
 * handshake a StreamReader takes over incoming stanzas.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;
using System.Text;
using System.Xml;
using System.Text.RegularExpressions;

using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository;
using log4net.Config;

using JALROVIK.XmppTCPClient.Packets;

namespace JALROVIK.XmppTCPClient {
  public class XmppClientAsync {
    /// <summary>
    /// Both connection events receive the fields that Connect stored, with server holding the ip
    /// argument and resource updated once the server has bound one.
    /// </summary>
    public delegate void ConnectedHandler (string server, int port, string username, string realm, string resource);
    public delegate void DisconnectedHandler (string server, int port, string username, string realm, string resource);
    /// <summary>
    /// For received stanzas data is the decoded text and id is empty; for sent ones it is the
    /// message and its write id.
    /// </summary>
    public delegate void PacketHandler (string data, string id);
    
    /// <summary>
    /// Milliseconds that Reconnect blocks before raising Disconnected.
    /// </summary>
    private const int reconnectTimeout = 1000;
    /// <summary>
    /// Gates the Debug helper; being a true constant, every Debug call logs.
    /// </summary>
    private const bool DEBUG = true;
    /// <summary>
    /// Default buffer size for Read, also given to each StreamReader that is created.
    /// </summary>
    private const int READ_SIZE = 4096;
    
    private TcpClient client;
    private NetworkStream stream;
    /// <summary>
    /// One MD5 instance is reused by GetA1 and GetResponse for every DIGEST-MD5 hash.
    /// </summary>
    private MD5 md5Hash;

    /// <summary>
    /// Set in Connect to username@domain/resource and replaced in FinishConnect step 8 with the JID
    /// the server bound.
    /// </summary>
    private string JID; // The full JID
    private string domain; // JID of the form: domain
    private string server; // May be an ip address or a resolvable DNS name
    private int port;
    private string username;
    private string realm;
    private string resource;
    private string password;

    /// <summary>
    /// Filled in StartSASL step 3 in the server's order and upper-cased; mechanismValue is the
    /// index being tried, and each failure moves it one forward.
    /// </summary>
    private string[] mechanism;          // mechanisms offered by the server
    private int mechanismValue;


    /// <summary>
    /// Set true only when the final handshake read completes, and false in Disconnect step 2 and in
    /// Reconnect.
    /// </summary>
    public bool isConnected;
    /// <summary>
    /// Counts consecutive ReadMore calls; ReadCallback resets it whenever new input reaches the
    /// StreamReader.
    /// </summary>
    private int readMoreCount;
    
    /// <summary>
    /// Send failures set LastErrorCode to -1 and increment LastErrorCount; Connect resets both to
    /// zero.
    /// </summary>
    public int LastErrorCode = 0;
    public int LastErrorCount = 0;
            
    private StreamReader streamReader;
    /// <summary>
    /// Each Read allocates a new array here, ReadCallback trims it to the bytes actually read, and
    /// the next handshake step parses whatever it holds.
    /// </summary>
    private byte[] data;
    /// <summary>
    /// FinishConnect step 3 keeps the bind reply here so step 8 can still read the jid after later
    /// reads have replaced data.
    /// </summary>
    private string hold;
    /// <summary>
    /// One counter serves both default ids, so "writeN" and "readN" numbers never repeat across
    /// reads and writes.
    /// </summary>
    private int messageCounter;
    private ILog logger;
    
    public event PacketHandler PacketReceived;
    public event PacketHandler PacketSent;
    public event ConnectedHandler Connected;
    public event DisconnectedHandler Disconnected;

    /// <summary>
    /// Configures log4net from the application configuration and gets the "ClientLog" logger; no
    /// socket exists until Connect is called.
    /// </summary>
    public XmppClientAsync() {
      md5Hash = MD5.Create();
      messageCounter = 0;
      client = null;
      log4net.Config.XmlConfigurator.Configure();
      logger = log4net.LogManager.GetLogger("ClientLog");
      readMoreCount = 0;
    }

    /// <summary>
    /// Handles StreamReader.PacketReceived. A three-byte "err" triggers Reconnect. Anything else is
    /// parsed with the resolver disabled, so no external entities are fetched. Text that fails to
    /// parse, or whose first node has no type attribute, is dropped. Presence stanzas never reach
    /// subscribers; every other stanza is raised through PacketReceived.
    /// </summary>
    private void streamReader_PacketReceived(byte[] response, int length) {
        if (response == null) return;
        string decoded = DecodeUtf8(response);

        // deal with the error packet
        if(length == 3 && decoded == "err"){
          logger.DebugFormat("XmppClientAsync PacketReceived::Reconnecting in 5 seconds");
          Reconnect();
        }else{
          // do an xmldocument parse or something to get rid of loopback <presence> spam.
          XmlDocument xmlDocument = new XmlDocument { XmlResolver = null };
          try{
            xmlDocument.LoadXml(decoded);
          }catch (Exception){
            // catch the obviously malformed packets
            logger.DebugFormat("XmppClientAsync PacketReceived::Did not properly read packet: {0}", decoded);
            return;
          }
          // Stanzas without a type attribute stop here, so a plain "<message to='a'>" is silently
          // dropped.
          if(xmlDocument.ChildNodes[0] == null || xmlDocument.ChildNodes[0].Attributes["type"] == null){
            return;
          }
          
          // Filter out "self" packets
          if(xmlDocument.ChildNodes[0].Name.ToLower() == "presence"){
            string from = xmlDocument.ChildNodes[0].Attributes["from"].Value.ToLower();
            string to = xmlDocument.ChildNodes[0].Attributes["to"].Value.ToLower();
              // A presence whose to differs from its from is answered with a bare presence sent
              // under a generated id, so WriteCallback raises PacketSent for it; presence with
              // equal to and from produces nothing.
              if(to != from){
                Send("<presence/>", "");
              }
          }else{
            if(PacketReceived != null){
              // Subscribers receive the decoded text of the whole response array and an empty id.
              PacketReceived(DecodeUtf8(response), "");
            }
          }
        }
    }
          
    public bool Connect(string domain, int port, string username, string password, string ip="", string realm="", string resource="") {
      LastErrorCount = 0;
      LastErrorCode = 0;

      // Cleared so that no reader from an earlier session handles data before the handshake
      // creates a new one.
      streamReader = null;
      logger.DebugFormat("XmppClientAsync Connect::Create new TCPClient");
      server = "";
      if(realm == "") realm = domain;
      this.domain = domain;
      this.port = port;
      this.username = username;
      this.realm = realm;
      this.resource = resource;
      this.server = ip;
      this.password = password;
      this.JID = username+"@"+domain+"/"+resource;

      return TryConnect();
    }
    
    /// <summary>
    /// Closes any earlier TcpClient, creates a new one and blocks the calling thread for five
    /// seconds before dialing. The "tls" state makes ConnectedCallback start StartTLS(0). It
    /// returns false only when BeginConnect throws at once. Handshake steps also call it on bad
    /// data to restart the whole sequence.
    /// </summary>
    bool TryConnect() { //function that attempt to create new connection
      logger.DebugFormat("XmppClientAsync TryConnect() entered");
      if(client != null) {
        client.Close();
      }
      client = new TcpClient();
      Thread.Sleep(5000);
      try{
        if(server != "" || server != String.Empty)
          client.BeginConnect(server, port, new AsyncCallback(ConnectedCallback), "tls");
        else
          client.BeginConnect(domain, port, new AsyncCallback(ConnectedCallback), "tls");
      }catch(Exception e){
        logger.DebugFormat("XmppClientAsync TryConnect::Failed to establish initial connection with server");
        logger.DebugFormat("XmppClientAsync TryConnect::Exception: {0}", e.Message);
        return false;
      }
    
      
      logger.DebugFormat("XmppClientAsync TryConnect() exited");
      return true;
    }

    public void Send(Packet msg, string id="") {
      // IQ - 'Info/Query' - A message-response type communication with the client
      // Message - A packet sent back and forth to the client
      // Presence - Counts to the server that the client is still active
      Send(msg.ToString(), id);
    }

    /// <summary>
    /// Writes the UTF-8 bytes of the message asynchronously; completion continues in WriteCallback
    /// with the id. A failure here is only counted and logged, so a handshake waiting on this write
    /// does not continue.
    /// </summary>
    public void Send(string message, string id="") {
      Debug(string.Format("XmppClientAsync Send(length={0}, id={1})",message.Length,id));
      // Example: with messageCounter at 4 an empty id becomes "write4" and the counter moves to 5.
      if(id == "") id = "write" + messageCounter++;
      byte[] outData = Encoding.UTF8.GetBytes(message);        
      try{
        // The state is an anonymous object, and WriteCallback reads its id and message properties
        // by reflection, so those property names must stay as they are.
        stream.BeginWrite(outData, 0, outData.Length, new AsyncCallback(WriteCallback), new{ id=id, message=message });
      }catch(Exception e) {
        LastErrorCode = -1;
        LastErrorCount++;
        logger.DebugFormat("XmppClientAsync Send() Exception: {0}", e.Message); 
        logger.DebugFormat("XmppClientAsync Send() Failed to BeginWrite to stream");        
      }
    }
    
    /// <summary>
    /// Every call replaces the shared data array with a new one of space bytes. The id decides
    /// which step ReadCallback runs next, and a generated "readN" id sends the bytes to the
    /// StreamReader. If BeginRead throws, Disconnected is raised.
    /// </summary>
    public void Read(string id="", int space=READ_SIZE) {
      Debug(string.Format("XmppClientAsync Read(id={0}, space={1})",id,space));
      if(id == "") id = "read" + messageCounter++;
      data = new byte[space];
      try{
        stream.BeginRead(data, 0, data.Length, new AsyncCallback(ReadCallback), id);
      }catch(Exception e) {
        logger.DebugFormat("XmppClientAsync Read::failed to BeginRead on stream. Check the Max Stanza config for the server.");
        logger.DebugFormat("XmppClientAsync Read::Exception: {0}", e.Message);
        if(Disconnected != null) Disconnected(server, port, username, realm, resource);
      }
    }

    /// <summary>
    /// Runs in three steps chained through WriteCallback. Step 0 sends unavailable presence, whose
    /// write completion calls step 1 to close the XML stream, whose completion calls step 2 to
    /// close stream and socket. Callers normally start with the default step 0.
    /// </summary>
    public void Disconnect(int step=0) {
      logger.DebugFormat("XmppClientAsync::Disconnect(step={0})", step);
      switch(step){
        case 0:
          Send ("<presence type='unavailable'/>", "disconnect_0");
          break;
        case 1:
          Send("</stream:stream>", "disconnect_1");
          break;
        case 2:
          isConnected = false;
          if(streamReader != null){
            streamReader = null;
          }
          if(stream != null){
            stream.Close();
          }
          if(client != null){
            client.Close();
          }
          // The event fires here only when Connect received a non-empty ip, since server holds
          // that value.
          if(server != "" && server != String.Empty && Disconnected != null) {
            logger.DebugFormat("XmppClientAsync::disconnect event");
            Disconnected (server, port, username, realm, resource);
          }
          break;
      }
    }

    /// <summary>
    /// The steps alternate with callbacks: 0 sends the stream header, 1 reads features, 2 sends
    /// starttls, 3 reads the answer, 4 closes the stream and 5 dials again. The replies read in
    /// steps 1 and 3 are not inspected; the next step runs whatever they contain.
    /// </summary>
    void StartTLS(int step) {
      Debug(string.Format("XmppClientAsync StartTls(step={0})",step));
      switch(step) {
        case 0:
          // Placeholder {1} is the full JID used as from, and {0} is the domain used as to.
          Send(string.Format("<stream:stream from='{1}' to='{0}' version='1.0' xml:lang='en' xmlns='jabber:client' xmlns:stream='http://etherx.jabber.org/streams'>", domain, JID), "tls_0");
          break;
        case 1:
          Read("tls_1", 1024);
          break;
        case 2:
          Send("<starttls xmlns='urn:ietf:params:xml:ns:xmpp-tls'/>", "tls_2");
          break;
        case 3:
          Read("tls_3", 1024);
          break;
        case 4:
          Send("</stream:stream>", "tls_4");
          break;
        case 5:
          // SASL is negotiated on a new connection.
          try{
            // The field now holds a new TcpClient; ConnectedCallback takes its stream and, seeing
            // the "sasl" state, calls StartSASL(0).
            client = new TcpClient();
            if(server != "" || server != String.Empty)
              client.BeginConnect(server, port, new AsyncCallback(ConnectedCallback), "sasl");
            else
              client.BeginConnect(domain, port, new AsyncCallback(ConnectedCallback), "sasl");
          }catch(Exception){
            logger.DebugFormat("XmppClientAsync StartTLS(): Initiating SASL failed; Possible TLS error");
          }
          break;
      }
    }
    
    /// <summary>
    /// Step 0 sends the header and 1 reads, with a second read in step 2 if features were not in
    /// the first. Step 3 lists mechanisms and AuthMechanism sends the first usable one. DIGEST-MD5
    /// runs steps 4 to 7 for challenge and response; PLAIN jumps straight to step 8. Step 9 checks
    /// the result and reopens the stream, and step 10 reads its features for FinishConnect.
    /// Callbacks ignore the return value.
    /// </summary>
    bool StartSASL(int step) {
        Debug(string.Format("XmppClientAsync StartSASL(step={0})",step));
        switch(step){
          case 0:
            Send(string.Format("<stream:stream from='{0}' to='{1}' version='1.0' xml:lang='en' xmlns='jabber:client' xmlns:stream='http://etherx.jabber.org/streams'>", username+"@"+domain, domain), "sasl_0");
          break;
          case 1:
            Read("sasl_1", 2048);
          break;
          case 2:
            Read("sasl_2", 1024);
          break;
          case 3: //Case 3 checks the mechanisms that the Server supports
            XmlDocument doc = new XmlDocument();            
            // Data is a fragment, so with namespace handling off a prefixed name such as
            // stream:features loads without its xmlns declaration.
            string mechanisms = DecodeUtf8(data); 
            try{
            //Shifting the response from Server to XmlDocument
            using(StringReader sr = new StringReader ( mechanisms ))
            using(XmlTextReader xr = new XmlTextReader ( sr )) {
              // definately required because the DOMDocument has no namespaces:
              xr.Namespaces = false;
              xr.XmlResolver = null;
              doc.Load ( xr );
            }
          }catch{
            // catch the obviously malformed packets
            logger.DebugFormat("XmppClientAsync.StartSASL() Failed to parse {0} as XML", mechanisms);
            TryConnect();
            return false;
          }
            // Example: features listing PLAIN and then DIGEST-MD5 give mechanism =
            // {"PLAIN","DIGEST-MD5"}, so PLAIN is tried first.
            int TempElements = doc.GetElementsByTagName("mechanism").Count; //Take amount of "mechanism" elemnt in XML from Server---> <mechanism>DIGEST-MD5</mechanism>
            mechanism = new string[TempElements];                           //Define array on a size of TempElements
            for(int i=0; i<TempElements; i++) {
              mechanism[i] = doc.GetElementsByTagName("mechanism")[i].InnerText.ToUpper(); //Assign to every value of array the name of Mechanisms in InnerText
            }
            mechanismValue = 0;                //declare value to count mechanism types
            return AuthMechanism();
          case 4:
            Read("sasl_4", 512);
          break;
          case 5:
            doc = new XmlDocument { XmlResolver = null };
            string response = DecodeUtf8(data);
            try{
              doc.LoadXml(response);
            }catch{
              logger.DebugFormat("XmppClientAsync.StartSASL() DIGEST-MD5 failed to load: {0}", response);
              mechanismValue++;
              return AuthMechanism();
            }
            // A reply such as "<failure ...><not-authorized/></failure>" moves on to the next
            // offered mechanism instead of ending the session.
            if(doc.OuterXml.Substring(0, "<failure".Length) == "<failure") {
              logger.DebugFormat("XmppClientAsync.StartSASL() DIGEST-MD5 initial server response failed");
              mechanismValue++;
              return AuthMechanism();
            }
            // The challenge is Base64 inside the element; decoding it gives text such as
            // realm="x",nonce="abc123",qop="auth".
            var decoded = DecodeFrom64(doc.InnerText);
            // With that example the match is nonce="abc123, and cutting the 7-character prefix
            // leaves abc123.
            var nonce = Regex.Match(decoded, "nonce=\"[^\"]+").Groups[0].Value.Substring("nonce=\"".Length);
            var cnonce = GenerateNonce();
            var digest = "xmpp/" + domain;
            var authid = "00000001";
            var qop = "auth";
  
            Debug("XmppClientAsync Decoded message: " + decoded);
            Debug("XmppClientAsync Nonce: " + nonce);
  
            // Arguments map by position: "" becomes GetResponse's authid, digest its digest-uri,
            // and authid ("00000001") its nc.
            String GeneratedResponse = GetResponse(username, password, realm, nonce, cnonce, "", digest, authid, qop); 
            
            // Placeholders: {0} digest-uri, {1} response hash, {2} nonce, {3} cnonce, {4}
            // username, {5} nc, {6} qop and {7} the eighth format argument.
            string response2 = "username=\"{4}\",realm=\"{7}\",nonce=\"{2}\",cnonce=\"{3}\",nc={5},qop={6},digest-uri=\"{0}\",response={1},charset=utf-8";
            response2 = string.Format(response2, digest, GeneratedResponse, nonce, cnonce, username, authid, qop, "host01.example"); 
            
            Debug("XmppClientAsync Before 64 Encoding... " + response2);
            // The id "sasl_5" makes WriteCallback call step 6, which reads the server's reply.
            Send(string.Format("<response xmlns='urn:ietf:params:xml:ns:xmpp-sasl'>{0}</response>", EncodeTo64(response2)), "sasl_5");
          break;
          case 6:
            Read("sasl_6", 1024);
          break;
          case 7:
            doc = new XmlDocument { XmlResolver = null };
            try{
              doc.LoadXml(DecodeUtf8(data));
            }catch(Exception e){
              logger.DebugFormat("XmppClientAsync.StartSASL() Loading data in as XML failed: {0}", e.Message);
              TryConnect();
              return false;
            }
            if(doc.OuterXml.Substring(0, "<failure".Length) == "<failure") {
              logger.DebugFormat("XmppClientAsync.StartSASL() DIGEST-MD5 Handshaking failed; check credentials");
              mechanismValue++;
              return AuthMechanism();
            }
            // The server's second challenge carries rspauth; the empty response acknowledges it,
            // and "sasl_7" leads to the read in step 8, the same point PLAIN reaches.
            var rspauth = DecodeFrom64(doc.InnerText).Substring("rspauth=".Length);
            Send("<response xmlns='urn:ietf:params:xml:ns:xmpp-sasl'/>", "sasl_7");
          break;
          case 8:
            Read("sasl_8", 512);
          break;
          case 9:
            doc = new XmlDocument { XmlResolver = null };
            try{
              doc.LoadXml(DecodeUtf8(data));
            }catch(Exception e){
              logger.DebugFormat("XmppClientAsync.StartSASL() Loading data in as XML failed: {0}", e.Message);
              TryConnect();
              return false;
            }
            // After a success the stream must be restarted, so a new header is sent; "sasl_9"
            // leads to step 10, whose reply ReadCallback hands to FinishConnect.
            if(doc.OuterXml.Substring(0, "<failure".Length) == "<failure") {
              logger.DebugFormat("XmppClientAsync.StartSASL() SASL handshaking failed for mechanism={0}; check credentials",mechanism);
              mechanismValue++;
              return AuthMechanism();
            }
            Send(string.Format("<stream:stream xmlns='jabber:client' xmlns:stream='http://etherx.jabber.org/streams' to='{0}' version='1.0'>", domain), "sasl_9");
          break;
          case 10:
            Read("sasl_10", READ_SIZE);
          break;
        }
      return true;
    }

    /// <summary>
    /// Walks the mechanism array recursively from mechanismValue, skipping names it cannot send. It
    /// returns false once the index passes the end; with an empty list that happens at once.
    /// Example: {"SCRAM-SHA-1","PLAIN"} skips the first and sends PLAIN.
    /// </summary>
    bool AuthMechanism(){ 
      Debug(string.Format("XmppClientAsync AuthMechanism(), mechanismValue={0}, mechanism.Length={1}",mechanismValue,mechanism.Length));
      if(mechanismValue >= mechanism.Length){
        logger.DebugFormat("XmppClientAsync.AuthMechanism() Mechanisms not implemented or failed.");
        return false;
      }
      Debug(string.Format("XmppClientAsync mechanism[mechanismValue]={0}", mechanism[mechanismValue]));
      switch(mechanism[mechanismValue])
      {
        case "PLAIN":
          // PLAIN carries Base64 of "\0user\0password" with an empty authorization identity; the
          // "sasl_7" id makes the next step read the result directly.
          Send(string.Format("<auth xmlns='urn:ietf:params:xml:ns:xmpp-sasl' mechanism='PLAIN'>{0}</auth>", EncodeTo64(string.Format("\0{0}\0{1}", username, password))), "sasl_7");
          return true;
        case "DIGEST-MD5":
          // The "sasl_3" id leads to step 4, which reads the DIGEST-MD5 challenge.
          Send(string.Format("<auth xmlns='urn:ietf:params:xml:ns:xmpp-sasl' mechanism='DIGEST-MD5'/>"), "sasl_3");
          return true;
        default:
          logger.DebugFormat("XmppClientAsync.AuthMechanism() Failed to retrieve AUTH mechanism");
          mechanismValue++;
          return AuthMechanism();
      }
    }    
    
    /// <summary>
    /// Step 0 reads features if they were missing. Step 1 binds a resource, 2 reads the bind reply
    /// and 3 keeps it and requests a session. Step 4 reads that answer, and steps 5 and 6 send the
    /// disco#items and disco#info queries before 7 reads. Step 8 takes the JID from the kept bind
    /// reply and sends presence, and step 9 reads the final reply, where ReadCallback creates the
    /// StreamReader. Each iq gets a fresh id from GenerateNonce.
    /// </summary>
    void FinishConnect(int step) {
      XmlDocument doc = new XmlDocument { XmlResolver = null };
      switch(step){
        case 0:
          Read("connect_0", 512);
        break;
        case 1:
          // With no resource the bind is empty and the server chooses one, which step 8 later
          // reads back.
          if(resource == "" || resource == String.Empty)
            Send(new CommandPacket ("set", "why" + GenerateNonce(), domain, "<bind xmlns='urn:ietf:params:xml:ns:xmpp-bind'/>"), "connect_1");
          else
            Send(new CommandPacket ("set", "why" + GenerateNonce(), domain, string.Format("<bind xmlns='urn:ietf:params:xml:ns:xmpp-bind'><resource>{0}</resource></bind>", resource)), "connect_1");
        break;
        case 2:
          Read("connect_2", 512);
        break;
        case 3:
          try{
            hold = DecodeUtf8(data);
          }catch(Exception e){
            logger.DebugFormat("XmppClientAsync.StartSASL() Loading data in as XML failed: {0}", e.Message);
            TryConnect();
            break;
          }
          // The check is textual: any read containing "<iq" or "</iq" goes on; otherwise the whole
          // connection restarts.
          if(!(hold.Contains("<iq") || hold.Contains("</iq"))) {
            logger.DebugFormat("XmppClientAsync FinishConnect() bad data. Restarting connect...");
            TryConnect();
          } else
          Send(new CommandPacket ("set", "why" + GenerateNonce(), domain, "<session xmlns='urn:ietf:params:xml:ns:xmpp-session'/>"), "connect_3");
        break;
        case 4:
          Read("connect_4", 512);
        break;
        case 5:
          Send(new CommandPacket("get", "why" + GenerateNonce(), domain, "<query xmlns='http://jabber.org/protocol/disco#items'/>"), "connect_5");
        break;
        case 6:
          Send(new CommandPacket("get", "why" + GenerateNonce(), domain, "<query xmlns='http://jabber.org/protocol/disco#info'/>"), "connect_6");
        break;
        case 7:
          Read("connect_7", 512);
        break;
        case 8:
          try{
            // Hold is the bind reply from step 3, not the latest read.
            doc.LoadXml(hold);
          }catch(Exception e){
            logger.DebugFormat("XmppClientAsync.StartSASL() Loading data in as XML failed: {0}", e.Message);
            TryConnect();
            break;
          }
          JID = doc.GetElementsByTagName("jid").Item(0).InnerText;
          resource = JID.Substring(username.Length + domain.Length + 2); // "username" + "@" (1) + "domain" + "/"; the next part is the resource.
          Debug("XmppClientAsync FinishConnect::JID:"+JID+", resource:"+resource);
          Send ("<presence/>", "connect_8");
        break;
        case 9:
             Read("connect_9", 1024);
          
          break;
        case 10:
          Read("connect_12", 16384);
          break;
      }
    }
    
    /// <summary>
    /// Builds the unhashed DIGEST-MD5 A1 value: the raw 16-byte MD5 of "username:realm:password"
    /// followed by the bytes of ":nonce:cnonce". GetResponse hashes the result again.
    /// </summary>
    byte[] GetA1(string username, string password, string realm, string nonce, string cnonce) { //Get Secret Key
      //3 md5hash(username+:+realm+:+password)
      var str1 = string.Format("{0}:{1}:{2}", username, realm, password); 
      var a1 = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(str1));
      var a25 = string.Format(":{0}:{1}", nonce, cnonce);
      var a25b = Encoding.UTF8.GetBytes(a25);
      var a2 = new byte[a1.Length+a25b.Length];
      a1.CopyTo(a2, 0);
      a25b.CopyTo(a2, a1.Length);
      Debug(string.Format("GetA1::a1={0}", ConvertToBase16String(a2)));
      return a2;
    }    

    /// <summary>
    /// H(A1) and H(A2) are hex digests, with A2 being "AUTHENTICATE:" plus the digest-uri. The
    /// returned response is the lowercase 32-character hex MD5 of
    /// "H(A1):nonce:nc:cnonce:qop:H(A2)".
    /// </summary>
    string GetResponse(string username, string password, string realm, string nonce, string cnonce, string authid, string digest, string nc, string qop) {
      // The password is logged only as "****".
      Debug(string.Format("XmppClientAsync GetResponse::username={0}, password={1}, realm={2}, nonce={3}, cnonce={4}, authid={5}, digest={6}, nc={7}, qop={8}",
        username, "****", realm, nonce, cnonce, authid, digest, nc, qop));
      // DIGEST-MD5 response: hash of H(A1), nonce, nc, cnonce, qop and H(A2)

      var a1 = GetA1(username, password, realm, nonce, cnonce);
      var a2 = Encoding.UTF8.GetBytes(string.Format("AUTHENTICATE:{0}", digest));
      var ha1 = ConvertToBase16String(md5Hash.ComputeHash(a1));
      var ha2 = ConvertToBase16String(md5Hash.ComputeHash(a2));
      Debug(string.Format("ha1={0}, ha2={1}", ha1, ha2));
      var kds = string.Format("{0}:{1}:{2}:{3}:{4}:{5}", ha1, nonce, nc, cnonce, qop, ha2);
      Debug(string.Format("kd={0}", kds));
      var kd = Encoding.UTF8.GetBytes(kds);
      return ConvertToBase16String(md5Hash.ComputeHash(kd));
    }

    /// <summary>
    /// The 16 GUID bytes encode to 24 Base64 characters ending in "=="; removing "+", "/" and "="
    /// leaves at most 22 letters and digits.
    /// </summary>
    string GenerateNonce() {
      var guid = Guid.NewGuid();
      var base64 = Convert.ToBase64String(guid.ToByteArray());
      return Regex.Replace(base64, "[^a-zA-Z0-9]", "");
    }

    /// <summary>
    /// Convert.FromBase64String throws FormatException for text that is not valid Base64.
    /// </summary>
    string DecodeFrom64(string message) { //Decoding a message from Base64 to String
      return Encoding.UTF8.GetString(Convert.FromBase64String(message));
    }

    /// <summary>
    /// A null buffer yields "" rather than an exception.
    /// </summary>
    string DecodeUtf8(byte[] bytes) {
      if(bytes == null) return "";
      return Encoding.UTF8.GetString(bytes);
    }

    string EncodeTo64(string message) { //Encoding a plain "message-string" to Base64
      return Convert.ToBase64String(Encoding.UTF8.GetBytes(message));
    }

    /// <summary>
    /// Example: bytes {0x0A, 0xFF} give "0aff"; padding keeps two lowercase digits per byte.
    /// </summary>
    string ConvertToBase16String(byte[] bytes) { // converting a byte sequence to base 16
      var builder = new StringBuilder();
      foreach(var k in bytes) {
        var str = Convert.ToString(k, 16).PadLeft(2, '0');
        builder.Append(str);
      }
      return builder.ToString();
    }

    void Debug(string s){
      if(DEBUG){
        logger.DebugFormat(s);
      }
    }

    /// <summary>
    /// Completes the dial, takes the network stream and uses the state string to start the TLS or
    /// SASL sequence; any failure raises Disconnected.
    /// </summary>
    void ConnectedCallback(IAsyncResult asyncResult){ //For establishing initial connection 
      logger.DebugFormat("TDRS::XmppClientAsync ConnectedCallback initial connection ...");
      try{
        client.EndConnect(asyncResult); //Endconnection of the TCPConnection
        stream = client.GetStream();
        switch(asyncResult.AsyncState.ToString()) { //checking the mechanism name to call corresponding function to establish initial connection
          case "tls":
            StartTLS(0);
            break;
          case "sasl":
            StartSASL(0);
            break;
        }
      }catch(Exception){
        logger.DebugFormat("TDRS::XmppClientAsync ConnectedCallback::Failed to establish initial connection");
        if(Disconnected != null) Disconnected(server, port, username, realm, resource);
      }

    }
    
    /// <summary>
    /// Only marks the client disconnected, waits reconnectTimeout and raises Disconnected; it does
    /// not dial a new socket itself.
    /// </summary>
    void Reconnect() {
      logger.DebugFormat("XmppClientAsync.Reconnect() entered");
      isConnected = false;
      Thread.Sleep(reconnectTimeout);
      if(Disconnected != null) {
        logger.DebugFormat("XmppClientAsync.Reconnect() disconnect called");
        Disconnected(server, port, username, realm, resource);
      }
      logger.DebugFormat("XmppClientAsync.Reconnect() exited");
    }

    /// <summary>
    /// Finishes a read, trims data, then routes on the read id: handshake ids call their next step,
    /// while generated ids go to the StreamReader and schedule another read. Exceptions from
    /// EndRead are logged, and routing still runs on whatever data holds.
    /// </summary>
    void ReadCallback(IAsyncResult asyncResult){
      int bytesRead;
      try{
        bytesRead = stream.EndRead(asyncResult);
        // Example: a 4096-byte buffer that received 300 bytes is cut to length 300 so later
        // decoding sees no trailing zeros.
        Array.Resize(ref data, bytesRead);
        var temp = Encoding.UTF8.GetString(data); 

        logger.DebugFormat("XmppClientAsync.ReadCallback():: data={0}",temp);

        var position_iq = Encoding.UTF8.GetString(data).IndexOf("<iq");
        logger.DebugFormat("XmppClientAsync.ReadCallback()::position of start tag={0}", position_iq);

      }
      catch (IOException ex)
      {
        logger.DebugFormat("IOException: {0}", ex.Message);
      }
      catch(Exception e) {
        logger.DebugFormat("XmppClientAsync.ReadCallback(): Failed to EndRead on stream; Are you sure the stream exists? If connection is stable?");
        logger.DebugFormat("XmppClientAsync.ReadCallback(): Exception: {0}", e.Message);
        if(e.InnerException != null) logger.DebugFormat("XmppClientAsync.ReadCallback(): Inner Exception: {0}", e.InnerException);
      }

      switch(asyncResult.AsyncState.ToString()){ // Analyzes to What msg the Server reacted & specify next protocol
        case "tls_1": StartTLS(2); return;
        case "tls_3": StartTLS(4); return;
        case "sasl_1": // a server may send its features in the same read as the stream header
          // Example: a chunk "<stream:stream ...><stream:features>..." is cut to start at
          // "<stream:features", and step 3 parses it without another read.
          var features = Encoding.UTF8.GetString(data).IndexOf("<stream:features");
          if(features < 0) { StartSASL(2); return; }
          data = Encoding.UTF8.GetBytes(Encoding.UTF8.GetString(data).Substring(features));
          StartSASL(3); return;
        case "sasl_2": StartSASL(3); return;
        case "sasl_4": StartSASL(5); return;
        case "sasl_6": StartSASL(7); return;
        case "sasl_8": StartSASL(9); return;
        case "sasl_10": FinishConnect(Encoding.UTF8.GetString(data).Contains("<stream:features>") ? 1 : 0); return;
        case "connect_0":
          var position = Encoding.UTF8.GetString(data).IndexOf("<stream:features>");
          logger.DebugFormat("XmppClientAsync.ReadCallback()::position of start tag={0}", position);
          if (position < 0) 
          {
              logger.DebugFormat("XmppClientAsync.ReadCallback()::restarting connect...", position);
              TryConnect();
          }
          else 
          {
            FinishConnect(1);
          }
          return;
        case "connect_2": FinishConnect(3); return;
        case "connect_4": FinishConnect(5); return;
        case "connect_7": FinishConnect(8); return;
        case "connect_10": FinishConnect(11); return;
        case "connect_11": FinishConnect(12); return;
        case "connect_9": // a server may answer the presence in the same read as the replies before it
        case "connect_12":
          // A fresh StreamReader is wired to the packet and need-more-data handlers before
          // Connected fires, and isConnected becomes true last.
          streamReader = new StreamReader(READ_SIZE);
          streamReader.PacketReceived += streamReader_PacketReceived;
          streamReader.NeedMoreData += ReadMore;
          if(Connected != null) {
            Connected(server, port, username, realm, resource);
          }
          isConnected = true;
          return;
        // Reads issued by ReadMore only hand the new bytes to the reader; no parse pass is started
        // and no further read is scheduled here.
        case "once":
          if(streamReader != null){
            streamReader.SetInput(data);
          }else{
            if(Disconnected != null) Disconnected(server, port, username, realm, resource);
          }
          return;
      }
      // Generated "readN" ids end up here; if ReadStart throws, the read loop ends because no
      // further Read is issued.
      if(streamReader != null){
        readMoreCount = 0;
        streamReader.SetInput(data);
        try{
          streamReader.ReadStart();
        }
        catch(Exception e){
          logger.DebugFormat("XmppClientAsync.ReadCallback(): StreamReader was destroyed because the packet was bad. Creating a new StreamReader.");
          logger.DebugFormat("XmppClientAsync.ReadCallback(): exception e: {0}",e.Message);
          return;
        }
        // This is critical!
        Read("", READ_SIZE);
      }else{
        if(Disconnected != null) Disconnected(server, port, username, realm, resource);
      }
    }
    

    /// <summary>
    /// Recovers id and message from the anonymous state by reflection. If EndWrite fails it logs
    /// and returns, so any handshake waiting on this write stops.
    /// </summary>
    void WriteCallback(IAsyncResult asyncResult){
      var temp = asyncResult.AsyncState;
      var type = temp.GetType();
      var message = type.GetProperty("message").GetValue(temp, null).ToString();
      var id = type.GetProperty("id").GetValue(temp, null).ToString();
      try{
        stream.EndWrite(asyncResult);
      }catch(Exception e){
        logger.DebugFormat("XmppClientAsync.WriteCallback(): Failed to EndWrite on stream; Are you sure the stream exists? If connection is stable?");
        logger.DebugFormat("XmppClientAsync.WriteCallback(): {0}", e.Message);
        return;
      }
      switch(id){  // Continue with the step that follows the written message
        case "tls_0": StartTLS(1); break;
        case "tls_2": StartTLS(3); break;
        case "tls_4": StartTLS(5); break;
        case "sasl_0": StartSASL(1); break;
        case "sasl_3": StartSASL(4); break;
        case "sasl_5": StartSASL(6); break;
        case "sasl_7": StartSASL(8); break;
        case "sasl_9": StartSASL(10); break;
        case "connect_1": FinishConnect(2); break;
        case "connect_3": FinishConnect(4); break;
        case "connect_5": FinishConnect(6); break;
        case "connect_6": FinishConnect(7); break;
        case "connect_8": FinishConnect(9); break;
        case "disconnect_0": Disconnect(1); break;
        case "disconnect_1": Disconnect(2); break;
        default: // packets that do not need to follow the iq pattern... (eg, we initiate them.)
          if(PacketSent != null) {
            PacketSent(message, id);            
          }
          break;
      }
    }

    /// <summary>
    /// Handler for NeedMoreData. While readMoreCount is 0 to 3 it increments the count and reads
    /// with id "once", so four such reads happen in a row. The fifth call replaces the StreamReader
    /// with a new one, dropping what the old one held, and reads with a generated id so the normal
    /// loop resumes.
    /// </summary>
    void ReadMore() { // To Read whole portion of data/log from opened stream area
      if(readMoreCount > 3){
        streamReader = null;
        streamReader = new StreamReader(READ_SIZE);
        streamReader.PacketReceived += streamReader_PacketReceived;
        streamReader.NeedMoreData += ReadMore;
        Read("", READ_SIZE);
      }else{
        readMoreCount++;
        Read("once", READ_SIZE);
      }
    }
  }
}
