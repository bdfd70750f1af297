using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
 
namespace Fenvevo.Core.Adaptors.Snmp.SnmpWrapper
{
    /// <summary>
    /// All SNMP versions Session class.
    /// </summary>
    public class Session
    {
        private snmp_session _session;
        private snmp_session _wrappedSession;

        private IntPtr _opaqueSession = IntPtr.Zero;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger("fenvevo.log");

        /// <summary>
        /// Shared by every session: a key pairs a session with a request id, so the same id from
        /// two sessions maps to two listeners. Every access locks the dictionary itself.
        /// </summary>
        private static readonly Dictionary<ListenerKey, Listener> listeners = new Dictionary<ListenerKey, Listener>();
        private readonly object sessionLock = new object();
        private readonly object listeningLock = new object();
        private System.Threading.Thread listeningThread = null;
        
        /// <summary>
        /// Kept in an instance field so the delegate handed to native code stays reachable for as
        /// long as the session can invoke it; a delegate created inline could be collected while
        /// native code still holds its pointer.
        /// </summary>
        private NetSnmp.netsnmp_callback asyncCallback =
            new NetSnmp.netsnmp_callback(OnAsyncResponse);

        [DllImport("ws2_32.dll")]
        private static extern int select(
           int nfds,
           IntPtr readfds,
           IntPtr writefds,
           IntPtr exceptfds,
           IntPtr timeout);

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="peerName">Peer name string</param>
        /// <param name="community">Community</param>
        public Session(string peerName, string community)
        {
            // snmp_sess_init fills a native struct with library defaults; it is copied into the
            // managed struct and the temporary buffer is freed at once, so later edits go only to
            // _session.
            IntPtr pSession = 
                Marshal.AllocHGlobal(Marshal.SizeOf(typeof(snmp_session)));

            // Initialize the snmp_session struct.
            NetSnmp.snmp_sess_init(pSession);
            _session = (snmp_session) Marshal.PtrToStructure(pSession, typeof(snmp_session));
            Marshal.FreeHGlobal(pSession);

            // peername and community are allocated here and freed by the finalizer. community_len
            // is the character count, which equals the ANSI byte count for single-byte characters.
            _session.peername = Marshal.StringToHGlobalAnsi(peerName);
            if (community != null)
            {
                _session.community = Marshal.StringToHGlobalAnsi(community);
                _session.community_len = (IntPtr)community.Length;
            }

            _session.callback = asyncCallback;
            _session.callback_magic = IntPtr.Zero;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="peerName">Peer name string</param>
        /// <param name="community">Community</param>
        /// <param name="version">Protocol version</param>
        public Session(string peerName, string community, ProtocolVersion version)
           : this(peerName, community)
        {
            // Each overload chains to a shorter one and sets one more field on _session; it takes
            // effect only when Open copies the struct to native memory.
            _session.version = (int) version;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="peerName">Peer name string</param>
        /// <param name="community">Community</param>
        /// <param name="version">Protocol version</param>
        /// <param name="level">Security level</param>
        public Session(string peerName, string community, ProtocolVersion version, SecLevel level)
           : this(peerName, community, version)
        {
            _session.securityLevel = (int) level;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="peerName">Peer name string</param>
        /// <param name="community">Community</param>
        /// <param name="version">Protocol version</param>
        /// <param name="level">Security level</param>
        /// <param name="model">Security model</param>
        public Session(string peerName, string community, ProtocolVersion version, SecLevel level, SecModel model)
           : this(peerName, community, version, level)
        {
            _session.securityModel = (int) model;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="peerName">Peer name string</param>
        /// <param name="community">Community</param>
        /// <param name="retries">Number of retries</param>
        public Session(string peerName, string community, int retries)
           : this(peerName, community)
        {
            _session.retries = (int) retries;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="peerName">Peer name string</param>
        /// <param name="community">Community</param>
        /// <param name="retries">Number of retries</param>
        /// <param name="timeout">Timeout</param>
        public Session(string peerName, string community, int retries, int timeout)
           : this(peerName, community, retries)
        {
            _session.timeout = timeout;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="peerName">Peer name string</param>
        /// <param name="community">Community</param>
        /// <param name="version">Protocol version</param>
        /// <param name="retries">Number of retries</param>
        public Session(string peerName, string community, ProtocolVersion version, int retries)
           : this(peerName, community, version)
        {
            _session.retries = retries;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="peerName">Peer name string</param>
        /// <param name="community">Community</param>
        /// <param name="version">Protocol version</param>
        /// <param name="retries">Number of retries</param>
        /// <param name="timeout">Timeout</param>
        public Session(string peerName, string community, ProtocolVersion version, int retries, int timeout)
           : this(peerName, community, version, retries)
        {
            _session.timeout = (int) timeout;
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~Session()
        {
            // Frees only the strings allocated in the constructor.
            if (_session.community != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(_session.community);
            }
            if (_session.peername != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(_session.peername);
            }
        }


        /// <summary>
        /// Opens access to the remote host.
        /// </summary>
        /// <seealso cref="OpenSessionException"/>
        public void Open()
        {
            lock (sessionLock)
            {
                if (_opaqueSession != IntPtr.Zero)
                {
                    throw new OpenSessionException("Session is already opened!");
                }

                // callback_magic carries this session's hash code into native callbacks;
                // OnAsyncResponse reads it back to find the session when a reply has no request
                // id. It is freed in Close.
                IntPtr pMagic =
                   Marshal.AllocHGlobal(IntPtr.Size);
                Marshal.WriteIntPtr(pMagic, (IntPtr)GetHashCode());
                _session.callback_magic = pMagic;

                IntPtr pSessionOrig;
                // snmp_sess_open takes a native copy of the struct, and the struct is read back
                // afterwards so _session reflects what the library wrote into it.
                pSessionOrig = Marshal.AllocHGlobal(
                   Marshal.SizeOf(_session));
                Marshal.StructureToPtr(_session, pSessionOrig, false);


                IntPtr pOpaqueSession = NetSnmp.snmp_sess_open(pSessionOrig);


                //Now, retrieve
                _session =
                   (snmp_session) Marshal.PtrToStructure(pSessionOrig, typeof(snmp_session));


                if (pOpaqueSession == IntPtr.Zero)
                {
                    // On failure the error text comes from the struct passed to snmp_sess_open,
                    // since there is no opaque session to ask. The library allocates the string,
                    // so netsnmp_free releases it, not FreeHGlobal.
                    IntPtr pLibsnmperr = Marshal.AllocHGlobal(4);
                    IntPtr pSnmperr = Marshal.AllocHGlobal(4);
                    IntPtr pErrstr = Marshal.AllocHGlobal(IntPtr.Size);
                    NetSnmp.snmp_error(pSessionOrig, pLibsnmperr, pSnmperr, pErrstr);
                    IntPtr pErrstring = (IntPtr) Marshal.PtrToStructure(pErrstr, typeof(IntPtr));
                    string errstring = Marshal.PtrToStringAnsi(pErrstring);
                    NetSnmp.netsnmp_free(pErrstring);


                    Marshal.FreeHGlobal(pLibsnmperr);
                    Marshal.FreeHGlobal(pSnmperr);
                    Marshal.FreeHGlobal(pErrstr);
                    Marshal.FreeHGlobal(pSessionOrig);

                    throw new OpenSessionException(errstring);
                }
                
                _opaqueSession = pOpaqueSession;


                // Cast opaque session and store the wrapped structure.
                IntPtr pWrappedSession = NetSnmp.snmp_sess_session(pOpaqueSession);
                _wrappedSession =
                   (snmp_session) Marshal.PtrToStructure(pWrappedSession, typeof(snmp_session));

                Marshal.FreeHGlobal(pSessionOrig);
            }
        }

        /// <summary>
        /// Opens access for async responses to come to the specific local port of a server.
        /// </summary>
        /// <seealso cref="OpenSessionException"/>
        public void Bind()
        {
            // A local port is set before Open so the session binds locally and can receive
            // messages sent to it.
            _session.local_port = (ushort)1;
            Open();
        }
        /// <summary>
        /// Closes access to the remote host or the local port that was earlier opened with
        /// Open() or Bind()
        /// </summary>
        public void Close()
        {
            // Listening stops first so the thread no longer uses the session once it is closed
            // under the lock.
            StopListening();
            lock (sessionLock)
            {
                NetSnmp.snmp_sess_close(_opaqueSession);
                if (!_session.callback_magic.Equals(IntPtr.Zero))
                {
                    Marshal.FreeHGlobal(_session.callback_magic);
                    _session.callback_magic = IntPtr.Zero;
                }
                _opaqueSession = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Starts as an error response with status -1 and is replaced by the native reply when one
        /// arrives. A nonzero library status overrides the reply's status; errors whose text is
        /// "Timeout" or "Failure in sendto" become ConnectionProblem, and an "Authentication
        /// failure" text or error status 16 becomes AuthenticationFailed. The native reply PDU is
        /// freed before returning.
        /// </summary>
        internal Response SyncResponse(Pdu pdu)
        {
            // indicate an error.
            Response response = new Response(-1); // Session.SyncResponse error

            IntPtr pPDU;
            try
            {
                pPDU = pdu.toNative();
            }
            catch (SnmpException e)
            {
                log.Debug("SnmpWrapper: Session: SyncResponse(): Caught SnmpException:", e);
                // Could not convert to native nor get ToString on a PDU.
                response.Status = OperationStatus.Error;
                response.ErrorMessage = e.Message;
                return response;
            }
            IntPtr pResponse = Marshal.AllocHGlobal(IntPtr.Size);

            int status;
            lock (sessionLock)
            {
                status = NetSnmp.snmp_sess_synch_response(_opaqueSession, pPDU, pResponse);
            }


            // The library writes the reply pointer into the pointer-sized buffer; zero means no
            // reply, so the preset error response is kept.
            IntPtr ptr = (IntPtr) Marshal.PtrToStructure(pResponse, typeof(IntPtr));
            Marshal.FreeHGlobal(pResponse);
            if (ptr != IntPtr.Zero)
            {
                response = new Response(ptr);
            }
            if (status == (int) SnmpSync.STAT_TIMEOUT)
            {
                response.ErrorMessage = "Connection problem: " +
                                        "No Response from " + Marshal.PtrToStringAnsi(_wrappedSession.peername);
            }
            if (status != 0)
            {
                response.Status = (OperationStatus) status;
            }
            if (response.Status == OperationStatus.Error)
            {
                // The session's own error text takes priority when it is non-empty.
                string errstring = getError();
                if (!string.IsNullOrEmpty(errstring))
                {
                    response.ErrorMessage = errstring;
                }
                // These checks run after getErrorMessage was set, so a session error text that
                // matches is mapped as well.
                if (response.ErrorMessage.Equals("Timeout") ||
                    response.ErrorMessage.Equals("Failure in sendto"))
                {
                    response.Status = OperationStatus.ConnectionProblem;
                }
            }
            if (response.ErrorMessage.StartsWith("Authentication failure") ||
                response.getErrorStatus() == 16/*Authorization error*/)
            {
                response.Status = OperationStatus.AuthenticationFailed;
            }
            if (ptr != IntPtr.Zero)
            {
                NetSnmp.snmp_free_pdu(ptr);
            }
            return response;
        }

        /// <summary>
        /// Asks the open session for its last error. The string is allocated by the library and
        /// freed here with netsnmp_free after copying it.
        /// </summary>
        private string getError()
        {
            IntPtr pLibsnmperr = Marshal.AllocHGlobal(4);
            IntPtr pSnmperr = Marshal.AllocHGlobal(4);
            IntPtr pErrstr = Marshal.AllocHGlobal(IntPtr.Size);

            lock (sessionLock)
            {
                NetSnmp.snmp_sess_error(_opaqueSession, pLibsnmperr, pSnmperr, pErrstr);
            }

            IntPtr pErrstring =
                (IntPtr) Marshal.PtrToStructure(pErrstr, typeof(IntPtr));
            string errstring = Marshal.PtrToStringAnsi(pErrstring);
            NetSnmp.netsnmp_free(pErrstring);

            Marshal.FreeHGlobal(pLibsnmperr);
            Marshal.FreeHGlobal(pSnmperr);
            Marshal.FreeHGlobal(pErrstr);

            return errstring;
        }

        /// <summary>
        /// Asynchronously sends an <see cref="Message"/> to the peer.
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="listener">Listener</param>
        /// <returns>Request id</returns>
        public int AsyncSend(Message message, Listener listener)
        {
            log.DebugFormat("SnmpWrapper: Session: AsyncSend(): {0}: Started.", Marshal.PtrToStringAnsi(_session.peername));
            IntPtr ptr;
            try
            {
                ptr = message.toNative();
            }
            catch (SnmpException e)
            {
                log.DebugFormat("SnmpWrapper: Session: AsyncSend(): {0}: Exception: {1}", Marshal.PtrToStringAnsi(_session.peername), e);
                // Could not convert to native nor get ToString on a PDU.
                return 0;
            }

            int requestId;
            lock (sessionLock)
            {
                log.DebugFormat("SnmpWrapper: Session: AsyncSend(): {0}: Before send.", Marshal.PtrToStringAnsi(_session.peername));

                requestId = NetSnmp.snmp_sess_async_send
                            (_opaqueSession, ptr, asyncCallback, _session.callback_magic);

                log.DebugFormat("SnmpWrapper: Session: AsyncSend(): {0}: After send.", Marshal.PtrToStringAnsi(_session.peername));
            }

            log.DebugFormat("SnmpWrapper: Session: AsyncSend(): {0}: Before StartListening({1}, listener);", Marshal.PtrToStringAnsi(_session.peername), requestId);
            // Start listening for a response
            StartListening(requestId, listener);
            log.DebugFormat("SnmpWrapper: Session: AsyncSend(): {0}: After StartListening({1}, listener);", Marshal.PtrToStringAnsi(_session.peername), requestId);
            return requestId;
        }

        /// <summary>
        /// A null listener still starts the thread, so replies are read but only reach listeners
        /// registered by other calls. At most one listening thread exists per session.
        /// </summary>
        public void StartListening(int requestId, Listener listener)
        {

            log.DebugFormat("SnmpWrapper: Session: StartListening({0}, {1}): {2}: Started.", requestId, listener, Marshal.PtrToStringAnsi(_session.peername));

            if (listener != null)
            {
                // Register the listener.
                registerListener(this, requestId, listener);
            }

            log.DebugFormat("SnmpWrapper: Session: StartListening({0}, {1}): {2}: Before lock (listeningLock)", requestId, listener, Marshal.PtrToStringAnsi(_session.peername)); 
            
            lock (listeningLock)
            {
                log.DebugFormat("SnmpWrapper: Session: StartListening({0}, {1}): {2}: Insinde lock (listeningLock)", requestId, listener, Marshal.PtrToStringAnsi(_session.peername));
                
                if (listeningThread == null)
                {
                    log.DebugFormat("SnmpWrapper: Session: StartListening({0}, {1}): {2}: Starting listener thread.", requestId, listener, Marshal.PtrToStringAnsi(_session.peername));
                    listeningThread = new System.Threading.Thread(new System.Threading.ThreadStart(listeningRoutine));
                    listeningThread.Start();
                }
            }

            log.DebugFormat("SnmpWrapper: Session: StartListening({0}, {1}): {2}: Finished.", requestId, listener, Marshal.PtrToStringAnsi(_session.peername));
        }

        /// <summary>
        /// Unregisters every request of this session, collecting ids first because
        /// unregisterListener changes the dictionary, which cannot be modified while it is being
        /// enumerated. Each listener's OnClose runs before the thread is interrupted.
        /// </summary>
        public void StopListening()
        {
            List<int> requestIds = new List<int>();
            lock (listeners)
            {
                foreach (ListenerKey key in listeners.Keys)
                {
                    if (key.Session.Equals(this))
                    {
                        requestIds.Add(key.RequestId);
                    }
                }
            }
            foreach (int requestId in requestIds)
            {
                unregisterListener(this, requestId);
            }
            lock (listeningLock)
            {
                if (listeningThread != null)
                {
                    listeningThread.Interrupt();
                    listeningThread = null;
                }
            }
        }

        /// <summary>
        /// Unregisters one request. The listener thread is interrupted only when no other key for
        /// this session remains; the flag is set to true when one is found.
        /// </summary>
        public void StopListening(int requestId)
        {
            unregisterListener(this, requestId);
            bool noListeners = false;
            lock (listeners)
            {
                foreach (ListenerKey key in listeners.Keys)
                {
                    if (key.Session.Equals(this))
                    {
                        noListeners = true;
                        break;
                    }
                }
            }
            lock (listeningLock)
            {
                if (listeningThread != null && !noListeners)
                {
                    listeningThread.Interrupt();
                    listeningThread = null;
                }
            }
        }

        private static void registerListener(Session session, int requestId, Listener listener)
        {
            lock (listeners)
            {
                listeners[new ListenerKey(session, requestId)] = listener;
            }
            log.DebugFormat("SnmpWrapper: Session: registerListener(session, {0}, listener): Done.", requestId);
        }

        /// <summary>
        /// OnClose is called before removal. The key must be registered: the dictionary indexer
        /// throws KeyNotFoundException otherwise.
        /// </summary>
        private static void unregisterListener(Session session, int requestId)
        {
            ListenerKey key = new ListenerKey(session, requestId);
            lock (listeners)
            {
                listeners[key].OnClose(requestId);
                listeners.Remove(key);
            }
            log.DebugFormat("SnmpWrapper: Session: unregisterListener(session, {0}): Done.", requestId); 
        }

        /// <summary>
        /// Native callback for all sessions. A received message goes to the listener of its own
        /// session (the hash code that Open stored in pMagic) whose request id equals requid, or else
        /// whose request id is one less than it. A message with requid 0 goes to a
        /// listener of the session whose hash code was stored in pMagic by Open. Other operations
        /// and unmatched messages are dropped, and the return is always 0.
        /// </summary>
        private static int OnAsyncResponse(int operation, IntPtr pSession, int requid, IntPtr pPDU, IntPtr pMagic)
        {
            log.DebugFormat("SnmpWrapper: Session: OnAsyncResponse({0}, pSession, {1}, pPDU, pMagic): Started.", operation, requid);

            if (operation == NetSnmp.NETSNMP_CALLBACK_OP_RECEIVED_MESSAGE)
            {
                Response response = new Response(pPDU);

                lock (listeners)
                {
                    foreach (ListenerKey key in listeners.Keys)
                    {
                        // For example, a listener registered under id 41 receives replies carrying
                        // id 41, or 42 when no listener of its session waits for 42.
                        if (requid != 0 && key.Session.GetHashCode().Equals((int)Marshal.ReadIntPtr(pMagic)) &&
                            (key.RequestId.Equals(requid) ||
                            (key.RequestId + 1).Equals(requid) && !listeners.ContainsKey(new ListenerKey(key.Session, requid))))
                        {
                            listeners[key].OnAsyncResponse(response);
                            log.DebugFormat("SnmpWrapper: Session: OnAsyncResponse({0}, pSession, {1}, pPDU, pMagic): Listener called by requid.", operation, requid); 
                            return 0;
                        }
                        if (requid == 0)
                        {
                            // If the received message did not have a request id,
                            // Let the session decide.
                            if (key.Session.GetHashCode().Equals((int)Marshal.ReadIntPtr(pMagic)))
                            {
                                listeners[key].OnAsyncResponse(response);
                                log.DebugFormat("SnmpWrapper: Session: OnAsyncResponse({0}, pSession, {1}, pPDU, pMagic): Listener called by pMagic.", operation, requid);
                                return 0;
                            }
                        }
                    }
                }
            }

            log.DebugFormat("SnmpWrapper: Session: OnAsyncResponse({0}, pSession, {1}, pPDU, pMagic): Listener was not called!", operation, requid);
            // No listeners found. Discard response. 
            return 0;
        }

        /// <summary>
        /// Background loop for async replies. Each pass rebuilds an empty fd_set, lets the library
        /// fill it, waits up to one second in select, then reads ready sockets or runs the
        /// library's timeout handling, and sleeps 32 ms. Once the session is closed it throws to
        /// leave the loop; that exception, or an Interrupt from StopListening, ends up in the catch
        /// below, after which the native buffers are freed.
        /// </summary>
        private void listeningRoutine()
        {
            IntPtr pBlock = Marshal.AllocHGlobal(4);
            Marshal.WriteInt32(pBlock, 0);
            IntPtr pTval = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(timeval)));
            IntPtr pSet = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(fd_set)));
            IntPtr pWriteSet = Marshal.AllocHGlobal(4);
            Marshal.WriteInt32(pWriteSet, 1);
            try
            {
                while (true)
                {
                    int readfd = 0;

                    timeval tval = new timeval();
                    Marshal.StructureToPtr(tval, pTval, true);

                    fd_set set = new fd_set();
                    set.fd_count = (uint) 0;
                    // 64 slots match the fixed array of the Winsock fd_set layout; fd_count 0
                    // means empty until snmp_sess_select_info adds sockets.
                    set.fd_array = new IntPtr[64];
                    for (int index = 0; index < set.fd_array.Length; index++)
                    {
                        set.fd_array[index] = IntPtr.Zero;
                    }

                    Marshal.StructureToPtr(set, pSet, true);

                    if (IsOpened)
                    {
                        lock (sessionLock)
                        {
                            if (_opaqueSession != IntPtr.Zero)
                            {
                                // The null check is repeated under the lock because Close can
                                // clear _opaqueSession after the IsOpened test above.
                                NetSnmp.snmp_sess_select_info(_opaqueSession, pBlock, pSet, pTval, pWriteSet);
                            }
                        }


                        tval = new timeval();
                        // Replaces whatever timeout the library proposed with a fixed one-second
                        // wait, so a closed session is noticed within about a second plus the
                        // sleep.
                        tval.tv_sec = 1;
                        tval.tv_usec = 0;
                        Marshal.StructureToPtr(tval, pTval, true);


                        // Winsock ignores the first select argument, so passing 0 is acceptable
                        // here.
                        readfd = select(Marshal.ReadInt32(pBlock), pSet, IntPtr.Zero, IntPtr.Zero, pTval);
                        if (readfd >= 0)
                        {
                            lock (sessionLock)
                            {
                                if (_opaqueSession != IntPtr.Zero)
                                {
                                    // Ready sockets from select lead to reading from the set;
                                    // a select timeout leads to the library's timeout handling,
                                    // which resends or expires pending requests.
                                    if (readfd > 0)
                                    {
                                        NetSnmp.snmp_sess_read(_opaqueSession, pSet);
                                    }
                                    else
                                    {
                                        NetSnmp.snmp_sess_timeout(_opaqueSession);
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        // Only a way out of the loop: the catch below swallows it and then frees
                        // the buffers.
                        throw new System.Exception();
                    }
                    /* Give other threads a chance to work. */
                    System.Threading.Thread.Sleep(32);
                }
            }
            catch (System.Exception)
            {
                // Stop listening...
            }
            Marshal.FreeHGlobal(pBlock);
            Marshal.FreeHGlobal(pTval);
            Marshal.FreeHGlobal(pSet);
            Marshal.FreeHGlobal(pWriteSet);
        }

        /// <summary>
        /// Gets the community string.
        /// </summary>
        public string Community
        {
            get
            {
                return Marshal.PtrToStringAnsi(_session.community, (int) _session.community_len);
            }
        }

        /// <summary>
        /// Gets the peer name, which is in "host:port" format for over UDP/IP.
        /// </summary>
        public string PeerName
        {
            get
            {
                return Marshal.PtrToStringAnsi(_session.peername);
            }
        }

        /// <summary>
        /// Gets and sets the protocol version.
        /// </summary>
        public ProtocolVersion Version
        {
            get { return (ProtocolVersion) _session.version; }
            set { _session.version = (int) value; }
        }

        /// <summary>
        /// Determines whether the session is opened.
        /// </summary>
        public bool IsOpened
        {
            get
            {
                lock (sessionLock)
                {
                    return _opaqueSession != IntPtr.Zero;
                }
            }
        }

        /// <summary>
        /// Gets and sets the authentication protocol.
        /// </summary>
        public AuthProtocol AuthenticationProtocol
        {
            get
            {
                // With no protocol set, MD5 is reported. Otherwise the protocol is the last
                // component of the OID built by authProtocol2OID.
                if (_session.securityAuthProto == IntPtr.Zero)
                    return AuthProtocol.MD5;
                else if (IntPtr.Size == 4)
                    return (AuthProtocol)
                                        Marshal.ReadInt32(_session.securityAuthProto,
                                                              (_session.securityAuthProtoLen.ToInt32() - 1) * 4);
                else
                    return (AuthProtocol)
                                        Marshal.ReadInt64(_session.securityAuthProto,
                                                              (int)(_session.securityAuthProtoLen.ToInt64() - 1) * 8);
            }
            set
            {
                if (_session.securityAuthProto != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(_session.securityAuthProto);
                }
                _session.securityAuthProto = Snmp.authProtocol2OID(value);
                // authProtocol2OID always builds a 10-element OID.
                _session.securityAuthProtoLen = (IntPtr)10;
            }
        }

        /// <summary>
        /// Gets and sets the privacy protocol.
        /// </summary>
        public PrivProtocol PrivacyProtocol
        {
            get
            {
                // With no protocol set, DES is reported; otherwise the last OID component holds
                // the protocol.
                if (_session.securityPrivProto == IntPtr.Zero)
                    return PrivProtocol.DES;
                else if (IntPtr.Size == 4)
                    return (PrivProtocol)
                                        Marshal.ReadInt32(_session.securityPrivProto,
                                                              (_session.securityPrivProtoLen.ToInt32() - 1) * 4);
                else
                    return (PrivProtocol)
                                        Marshal.ReadInt64(_session.securityPrivProto,
                                                              (int)(_session.securityPrivProtoLen.ToInt64() - 1) * 8);
            }
            set
            {
                if (_session.securityPrivProto != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(_session.securityPrivProto);
                }
                _session.securityPrivProto = Snmp.privProtocol2OID(value);
                // privProtocol2OID always builds a 10-element OID.
                _session.securityPrivProtoLen = (IntPtr)10;
            }
        }

        /// <summary>
        /// Gets and sets the security level.
        /// </summary>
        public SecLevel SecurityLevel
        {
            get { return (SecLevel) _session.securityLevel; }
            set { _session.securityLevel = (int) value; }
        }

        /// <summary>
        /// Gets and sets the security model.
        /// </summary>
        public SecModel SecurityModel
        {
            get { return (SecModel) _session.securityModel; }
            set { _session.securityModel = (int) value; }
        }

        /// <summary>
        /// Gets and sets the security name (user name).
        /// </summary>
        public string UserName
        {
            get
            {
                return Marshal.PtrToStringAnsi(_session.securityName, (int) _session.securityNameLen);
            }
            set
            {
                if (_session.securityName != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(_session.securityName);
                }
                _session.securityName = Marshal.StringToHGlobalAnsi(value);
                _session.securityNameLen = (IntPtr)value.Length;
            }
        }

        /// <summary>
        /// Gets and sets the context name.
        /// </summary>
        public string ContextName
        {
            get
            {
                return Marshal.PtrToStringAnsi(_session.contextName, (int) _session.contextNameLen);
            }
            set
            {
                if (_session.contextName != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(_session.contextName);
                }
                _session.contextName = Marshal.StringToHGlobalAnsi(value);
                _session.contextNameLen = (IntPtr)value.Length;
            }
        }

        /// <summary>
        /// Sets the authentication pass phrase. Generates an authentication key from the given pass phrase
        /// using currently set <see cref="AuthenticationProtocol"/>.
        /// </summary>
        /// <exception cref="SnmpException">No key or key of length 0 was written.</exception>
        public string AuthenticationPassPhrase
        {
            set
            {
                // Null clears only the key length; the key bytes stay in the struct.
                if (value == null)
                {
                    _session.securityAuthKeyLen = (IntPtr)0;
                    return;
                }
                IntPtr passPhrase = Marshal.StringToHGlobalAnsi(value);
                // The key buffer is 32 bytes and length goes in as 32; generate_Ku writes the real
                // key length back into it, and that many bytes are copied into securityAuthKey.
                IntPtr key = Marshal.AllocHGlobal(64); /* See below. */
                /*
                 * Length of key in bytes
                 */
                IntPtr length = Marshal.AllocHGlobal(IntPtr.Size);
                Marshal.WriteIntPtr(length, (IntPtr) (64)); /* USM_AUTH_KU_LEN of Net-SNMP 5.9 */
                // The key is derived with the authentication protocol, so MD5 is set when none was
                // chosen.
                if (_session.securityAuthProto == IntPtr.Zero)
                {
                    AuthenticationProtocol = AuthProtocol.MD5;
                }
                if (NetSnmp.generate_Ku
                        (_session.securityAuthProto,
                         (uint) (_session.securityAuthProtoLen.ToInt32()),
                         passPhrase, (IntPtr) (value.Length), key, length) != 0)
                {
                    throw new SnmpException("Error generating a key (Ku) from the supplied authentication pass phrase.");
                }
                _session.securityAuthKeyLen = Marshal.ReadIntPtr(length);

                for (int i = 0; i < _session.securityAuthKeyLen.ToInt32(); i++)
                {
                    _session.securityAuthKey[i] =
                        Marshal.ReadByte(key, i);
                }
                Marshal.FreeHGlobal(passPhrase);
                Marshal.FreeHGlobal(key);
                Marshal.FreeHGlobal(length);
            }
        }

        /// <summary>
        /// Sets the privacy pass phrase. Generates a privacy key from the given pass phrase
        /// using currently set <see cref="PrivacyProtocol"/>.
        /// </summary>
        /// <exception cref="SnmpException">No key or key of length 0 was written.</exception>
        public string PrivacyPassPhrase
        {
            set
            {
                if (value == null)
                {
                    _session.securityPrivKeyLen = (IntPtr)0;
                    return;
                }
                IntPtr passPhrase = Marshal.StringToHGlobalAnsi(value);
                IntPtr key = Marshal.AllocHGlobal(64); /* See below. */
                /*
                 * Length of key in bytes
                 */
                IntPtr length = Marshal.AllocHGlobal(IntPtr.Size);
                Marshal.WriteIntPtr(length, (IntPtr) (64)); /* USM_AUTH_KU_LEN of Net-SNMP 5.9 */
                // The privacy key is also derived from the authentication protocol, so MD5 is set
                // when none is set; DES is set as the privacy protocol when none is set.
                if (_session.securityAuthProto == IntPtr.Zero)
                {
                    AuthenticationProtocol = AuthProtocol.MD5;
                }
                if (_session.securityPrivProto == IntPtr.Zero)
                {
                    PrivacyProtocol = PrivProtocol.DES;
                }
                if (NetSnmp.generate_Ku
                        (_session.securityAuthProto,
                         (uint) (_session.securityAuthProtoLen.ToInt32()),
                         passPhrase, (IntPtr) (value.Length), key, length) != 0)
                {
                    throw new SnmpException("Error generating a key (Ku) from the supplied privacy pass phrase.");
                }
                _session.securityPrivKeyLen = Marshal.ReadIntPtr(length);

                for (int i = 0; i < _session.securityPrivKeyLen.ToInt32(); i++)
                {
                    _session.securityPrivKey[i] =
                        Marshal.ReadByte(key, i);
                }
                Marshal.FreeHGlobal(passPhrase);
                Marshal.FreeHGlobal(key);
                Marshal.FreeHGlobal(length);
            }
        }

    }// Session

    /// <summary>
    /// Implements the main functionality of sending and receiving SNMP messages.
    /// </summary>
    public class Snmp
    {
        /// <summary>
        /// Starts the SNMP API as well as the connections.
        /// </summary>
        public static void Initialize()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT) NetSnmp.winsock_startup();

            // These data-store flags are set before init_snmp so they are in effect when the
            // library initializes: no persistent state is loaded or saved and no config files are
            // read.
            NetSnmp.netsnmp_ds_set_boolean(
                0 /* NETSNMP_DS_LIBRARY_ID */,
                32 /* NETSNMP_DS_LIB_DONT_PERSIST_STATE */,
                1);
            NetSnmp.netsnmp_ds_set_boolean(
                0 /* NETSNMP_DS_LIBRARY_ID */,
                35 /* NETSNMP_DS_LIB_DISABLE_PERSISTENT_LOAD */,
                1);
            NetSnmp.netsnmp_ds_set_boolean(
                0 /* NETSNMP_DS_LIBRARY_ID */,
                36 /* NETSNMP_DS_LIB_DISABLE_PERSISTENT_SAVE */,
                1);
            NetSnmp.netsnmp_ds_set_boolean(
                0 /* NETSNMP_DS_LIBRARY_ID */,
                6 /* NETSNMP_DS_LIB_DONT_READ_CONFIGS */,
                1);

            // Initialize SNMP.
            NetSnmp.init_snmp("Ruthenia");
        }

        /// <summary>
        /// Shuts down the connection(s) and stops the entire SNMP API.
        /// </summary>
        public static void UnInitialize()
        {
            // Shutdown netsnmp operations.
            NetSnmp.snmp_shutdown("Ruthenia");
            if (Environment.OSVersion.Platform == PlatformID.Win32NT) NetSnmp.winsock_cleanup();
        }

        /// <summary>
        /// Synchronously sends an SNMP Get operation to SNMP agent and returns a response.
        /// </summary>
        /// <remarks>If session was not already opened, Open() is called before getting the response,
        /// and Close() is called afterwards.</remarks>
        /// <param name="session">SNMP session</param>
        /// <param name="message">Message</param>
        /// <returns>Response or <c>null</c> if error occures.</returns>
        public static Response Get(Session session, Message message)
        {
            message.Operation = Command.GET;
            return SyncResponse(session, message);
        }

        /// <summary>
        /// Synchronously sends an SNMP GetNext operation to SNMP agent and returns a response.
        /// </summary>
        /// <remarks>If session was not already opened, Open() is called before getting the response,
        /// and Close() is called afterwards.</remarks>
        /// <param name="session">SNMP session</param>
        /// <param name="message">Message</param>
        /// <returns>Response or <c>null</c> if error occures.</returns>
        public static Response GetNext(Session session, Message message)
        {
            message.Operation = Command.GETNEXT;
            return SyncResponse(session, message);
        }

        /// <summary>
        /// Synchronously sends a SNMP Set request to SNMP agent and returns a response.
        /// </summary>
        /// <remarks>If session was not already opened, Open() is called before getting the response,
        /// and Close() is called afterwards.</remarks>
        /// <param name="session">SNMP session</param>
        /// <param name="message">Message</param>
        /// <returns>Response or <c>null</c> if error occures.</returns>
        public static Response Set(Session session, Message message)
        {
            message.Operation = Command.SET;
            return SyncResponse(session, message);
        }

        /// <summary>
        /// Parses a MIB file for use with Net-SNMP.
        /// </summary>
        /// <param name="strFileName">The path of the file that is to be parsed</param>
        /// <returns></returns>
        public static MibTree ParseMIB(string strFileName)
        {
            NetSnmp.init_mib();

            //save the current state
            int token;
            // The flag is saved, set for the parse, and restored afterwards so the change does not
            // outlast the read_mib call.
            token = NetSnmp.netsnmp_ds_get_boolean(
                0 /* NETSNMP_DS_LIBRARY_ID */,
                1);

            NetSnmp.netsnmp_ds_set_boolean(
                0 /* NETSNMP_DS_LIBRARY_ID */,
                1,
                1);
            
            MibTree mibTree = new MibTree(NetSnmp.read_mib(strFileName));
            //restore original state
            NetSnmp.netsnmp_ds_set_boolean(
                0 /* NETSNMP_DS_LIBRARY_ID */,
                1,
                token);

            return mibTree;
        }

        /// <summary>
        /// Sends a message in a synchronous manner, given its <see cref="Command"/>.
        /// </summary>
        /// <seealso cref="Command"/>
        /// <param name="session">SNMP session</param>
        /// <param name="message">Message</param>
        /// <returns>Response or <c>null</c> if error occures.</returns>
        public static Response SendMessage(Session session, Message message)
        {
            switch (message.Operation)
            {
                case Command.GET:
                    return Get(session, message);
                case Command.GETNEXT:
                    return GetNext(session, message);
                case Command.SET:
                    return Set(session, message);
                default:
                    // Only GET, GETNEXT and SET are sent synchronously; any other operation yields
                    // null.
                    return null;
            }
        }

        /// <summary>
        /// Asynchronously sends a message to peer and returns a request id. Use StartListening() to listen.
        /// </summary>
        /// <param name="session">SNMP session</param>
        /// <param name="message">Message</param>
        /// <param name="listener">Listener</param>
        /// <returns>Request id</returns>
        public static int SendAsyncMessage(Session session, Message message, Listener listener)
        {
            return session.AsyncSend(message, listener);
        }

        /// <summary>
        /// A closed session is opened just for this call and closed afterwards; an already opened
        /// session stays open.
        /// </summary>
        private static Response SyncResponse(Session session, Pdu pdu)
        {
            bool opened = session.IsOpened;
            if (!opened)
            {
                session.Open();
            }

            Response response = session.SyncResponse(pdu);

            if (!opened)
            {
                session.Close();
            }

            return response;
        }

        /// <summary>
        /// Builds a 10-int native OID whose last component is the protocol value, for example the
        /// protocol value 2 gives 1.3.6.1.6.3.10.1.1.2. The caller owns the memory; the setter
        /// frees the previous one.
        /// </summary>
        internal static IntPtr authProtocol2OID(AuthProtocol protocol)
        {
            int[] oid = { 1, 3, 6, 1, 6, 3, 10, 1, 1, 0 };
            IntPtr pOid = Marshal.AllocHGlobal(oid.Length * IntPtr.Size);
            for (int i = 0; i < oid.Length - 1; i++)
            {
                Marshal.WriteIntPtr(pOid, i * IntPtr.Size, (IntPtr) oid[i]);
            }
            Marshal.WriteIntPtr(pOid, (oid.Length - 1) * IntPtr.Size, (IntPtr) (int) protocol);
            return pOid;
        }

        /// <summary>
        /// Same layout as authProtocol2OID under the 1.3.6.1.6.3.10.1.2 prefix.
        /// </summary>
        public static IntPtr privProtocol2OID(PrivProtocol protocol)
        {
            int[] oid = { 1, 3, 6, 1, 6, 3, 10, 1, 2, 0 };
            IntPtr pOid = Marshal.AllocHGlobal(oid.Length * IntPtr.Size);
            for (int i = 0; i < oid.Length - 1; i++)
            {
                Marshal.WriteIntPtr(pOid, i * IntPtr.Size, (IntPtr) oid[i]);
            }
            Marshal.WriteIntPtr(pOid, (oid.Length - 1) * IntPtr.Size, (IntPtr) (int) protocol);
            return pOid;
        }

    }
}
