using System;
using System.IO;
using System.Reflection;
using System.Collections;
using Fenvevo.Core.Common.XMLParser;
using Fenvevo.Core.Adaptors.Interfaces;
using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;

namespace Fenvevo.Core.Adaptors
{
    /// <summary>
    /// The factory class for the adaptors.
    /// </summary>
    public class AdaptorFactory : IDisposable
    {
        #region Public types
        /// <summary>
        /// Adaptor types allowed.
        /// </summary>
        public enum ADAPTOR_TYPES
        {
            Snmp = 0,
            Soap,
            Tcp,
            Ftp
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Gets the instance of the factory.
        /// </summary>
        public static AdaptorFactory Instance
        {
            get
            {
                // Locking the type object makes the first creation happen once, even with
                // concurrent callers.
                lock (typeof (AdaptorFactory))
                {
                    if (instance == null)
                    {
                        // The SNMP wrapper is initialised once, before any adaptor exists. Dispose
                        // uninitialises it.
                        Fenvevo.Core.Adaptors.Snmp.SnmpWrapper.Snmp.Initialize();

                        instance = new AdaptorFactory();
                        // instance is assigned before init runs. Parsing calls
                        // Instance.RegisterAdaptor on the same thread, and that call re-enters
                        // this reentrant lock and gets this instance back instead of building
                        // another.
                        instance.init();
                    }
                }

                return instance;
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The default constructor is private to guarantee only one instance of AdaptorFactory for an application.
        /// </summary>
        private AdaptorFactory()
        {
        }

        #endregion

        #region Private members
        /// <summary>
        /// Stores the list of adaptors.
        /// </summary>
        private Hashtable adaptorTable = new Hashtable();

        /// <summary>
        /// Stores the list of active adaptor instances.
        /// </summary>
        private Hashtable adaptorInstances = new Hashtable();

        /// <summary>
        /// The reference to the instance of this class.
        /// </summary>
        private static AdaptorFactory instance = null;

        /// <summary>
        /// Stores the old list of active adaptor instances.
        /// </summary>
        private Hashtable oldAdaptorPools = null;

        /// <summary>
        /// Resource disposed status
        /// </summary>
        private bool disposed = false;
        #endregion

        #region Implementations
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void init()
        {
            AdaptorHandler handler = new AdaptorHandler();
            CreateParser parse = new CreateParser(handler);
            FileInfo adaptorConfigFile = new FileInfo(Assembly.GetExecutingAssembly().Location);
            // Looks in a conf folder that sits beside the assembly's folder: an assembly in
            // <root>\bin reads <root>\conf\Core.Adaptors.dll.config.
            adaptorConfigFile = new FileInfo(adaptorConfigFile.DirectoryName + @"\..\conf\Core.Adaptors.dll.config");

            if (!adaptorConfigFile.Exists)
            {
                //Check if the relative path works for the conf file.
                adaptorConfigFile = new FileInfo(@"conf\Core.Adaptors.dll.config");
            }

            // If neither file exists, the reader throws and the exception leaves through Instance.
            parse.Parse(adaptorConfigFile.FullName);
        }

        /// <summary>
        /// Gets instance of snmp adaptor. Note each time a new instance is created.
        /// </summary>
        /// <returns>A adaptor instance.</returns>
        public ISnmpAdaptor GetSnmpAdaptor()
        {
            // The cast throws InvalidCastException if the configured class does not implement the
            // interface, and passes null through.
            return (ISnmpAdaptor)this.GetAdaptor(ADAPTOR_TYPES.Snmp.ToString());
        }

        /// <summary>
        /// Gets instance of tcp adaptor. Note each time a new instance is created.
        /// </summary>
        /// <returns>A adaptor instance.</returns>
        public ITcpAdaptor GetTcpAdaptor()
        {
            return (ITcpAdaptor)this.GetAdaptor(ADAPTOR_TYPES.Tcp.ToString());
        }

        /// <summary>
        /// Gets instance of ftp adaptor. Note each time a new instance is created.
        /// </summary>
        /// <returns>A adaptor instance.</returns>
        public IFtpAdaptor GetFtpAdaptor()
        {
            return (IFtpAdaptor)this.GetAdaptor(ADAPTOR_TYPES.Ftp.ToString());
        }

        public ISoapAdaptor GetSoapAdaptor()
        {
            return (ISoapAdaptor)this.GetAdaptor(ADAPTOR_TYPES.Soap.ToString());
        }

        /// <summary>
        /// Gets a specified adaptor.
        /// </summary>
        /// <param name="adaptorName">The adaptor name.</param>
        /// <returns>An instance of a adaptor.</returns>
        public virtual Adaptor GetAdaptor(String adaptorName)
        {
            if (this.adaptorTable == null) //The adaptors are not present.
            {
                return null;
            }

            RoundRobinAdaptorPool pool = (RoundRobinAdaptorPool) this.adaptorInstances[adaptorName];

            if (pool != null)
            {
                return pool.NextAdaptor;
            }

            Hashtable adaptorConfig = (Hashtable) this.adaptorTable[adaptorName];

            if (adaptorConfig == null)
            {
                return null;
            }

            String adaptorClass = (String) adaptorConfig["class"];
            Adaptor a = null;

            // allow-close must be present and be "true" or "false", because Boolean.Parse throws
            // otherwise. With "false" the adaptor is served from its pool, so reaching here
            // returns null.
            if (adaptorClass != null && Boolean.Parse((String) adaptorConfig["allow-close"]))
            {
                try
                {
                    // Type.GetType needs an assembly-qualified name unless the type lives in this
                    // assembly or mscorlib. Any failure is swallowed and null is returned.
                    a = (Adaptor) Activator.CreateInstance(Type.GetType(adaptorClass));
                }
                catch (Exception)
                {

                }
            }

            return a;
        }


        /// <summary>
        /// Gets a specified target
        /// </summary>
        /// <param name="adaptorName">The target name.</param>
        /// <returns>An instance of a target.</returns>
        public virtual Target GetTarget(String adaptorName, Hashtable targetInfo)
        {
            Target target = null;
            Hashtable adaptorConfig = (Hashtable) this.adaptorTable[adaptorName];

            if (adaptorConfig == null)
            {
                return null;
            }

            String adaptorClass = (String) adaptorConfig["target-class"];

            if (adaptorClass != null)
            {
                try
                {
                    Type t = Type.GetType(adaptorClass);
                    Type[] types = {typeof (Hashtable)};

                    // A null or empty targetInfo returns null without constructing anything.
                    if (null != targetInfo && targetInfo.Count > 0)
                    {
                        Object[] objects = {targetInfo};
                        target = (Target) t.GetConstructor(types).Invoke(objects);
                    }
                    else
                    {
                        target = null;
                    }
                }
                catch (TargetInvocationException ex)
                {
                    Exception baseE = ex.GetBaseException();

                    if (null != baseE)
                    {
                        throw baseE;
                    }
                    else
                    {
                        target = null;
                    }
                }
                catch (Exception)
                {
                    target = null;
                }
            }

            return target;
        }

        /// <summary>
        /// Frees all the adaptor that are instantiated for this adaptor factory.
        /// Since we are not using any managed resource in these adaptor, we don-
        /// t need to do anything here.
        /// </summary>
        /// <param name="adaptor">The adaptor that is being freed.</param>
        public virtual void FreeAdaptor(Adaptor adaptor)
        {
            lock (this)
            {
            }
        }

        /// <summary>
        /// Closes all the adaptors in the hashtable.
        /// </summary>
        public virtual void CloseAdaptors()
        {
            lock (this)
            {
                RoundRobinAdaptorPool pool = null;

                foreach (String adaptorName in this.adaptorInstances.Keys)
                {
                    pool = (RoundRobinAdaptorPool) this.adaptorInstances[adaptorName];

                    if (pool != null)
                    {
                        pool.Close();
                    }
                }
                this.adaptorInstances.Clear();

                if (this.oldAdaptorPools != null)
                {
                    foreach (String adaptorName in this.oldAdaptorPools.Keys)
                    {
                        IList pools = (IList) this.oldAdaptorPools[adaptorName];

                        if (pools != null)
                        {
                            // i keeps the starting count, and each pass removes the head, so the
                            // list is drained front to back.
                            for (int i = pools.Count, j = 0; j < i; j++)
                            {
                                Object obj = pools[0];
                                pools.RemoveAt(0);
                                pool = (RoundRobinAdaptorPool) obj;

                                if (pool != null)
                                {
                                    pool.Close();
                                }
                            }
                        }
                    }

                    this.oldAdaptorPools.Clear();
                }
            }
        }

        /// <summary>
        /// Registers an adaptor in the factory.
        /// </summary>
        /// <param name="name">The name of the adaptor.</param>
        /// <param name="adaptorAttr">Attributes of the adaptor.</param>
        /// <returns>true if the registration is sucessful.</returns>
        public virtual bool RegisterAdaptor(String name, Hashtable adaptorAttr)
        {
            if (this.adaptorTable == null || name == null || adaptorAttr == null)
            {
                return false;
            }

            if (this.adaptorTable.ContainsKey(name)) // The adaptor already exists.
            {
                return false;
            }
            this.adaptorTable[name] = adaptorAttr;
            // Pooled adaptors are constructed here, at registration, so their instances are
            // created while the config file is parsed.
            this.InitAdaptor(name);

            return true;
        }

        /// <summary>
        /// Unregisters an adaptor in the factory.
        /// </summary>
        /// <param name="name">The name of the adaptor.</param>
        /// <returns>true if the registration is sucessful.</returns>
        public virtual bool UnregisterAdaptor(String name)
        {
            lock (this)
            {
                if (this.adaptorTable == null || name == null)
                {
                    return false;
                }

                Object adaptorDef = this.adaptorTable[name];
                // The name is removed even when no definition was stored under it.
                this.adaptorTable.Remove(name);

                if (adaptorDef == null) // The named adaptor is not present.
                {
                    return false;
                }

                if (this.adaptorInstances != null)
                {
                    Object adaptorPool = this.adaptorInstances[name];

                    // The live pool is retired rather than closed, so adaptors already handed out
                    // stay usable until CloseAdaptors.
                    this.adaptorInstances.Remove(name);

                    RoundRobinAdaptorPool pool = (RoundRobinAdaptorPool) adaptorPool;

                    if (pool != null)
                    {
                        if (this.oldAdaptorPools == null)
                        {
                            this.oldAdaptorPools = Hashtable.Synchronized(new Hashtable());
                        }

                        IList pools = null;
                        pools = (IList) this.oldAdaptorPools[name];

                        if (pools == null)
                        {
                            pools = ArrayList.Synchronized(new ArrayList(new ArrayList()));
                        }

                        pools.Add(pool);

                        this.oldAdaptorPools[name] = pools;
                    }
                }

                return true;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Public implementation of Dispose pattern callable by consumers.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Protected implementation of Dispose pattern.
        /// </summary>
        /// <param name="disposing"></param>
        public void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                CloseAdaptors();
                this.disposed = true;
                Fenvevo.Core.Adaptors.Snmp.SnmpWrapper.Snmp.UnInitialize();
            }
        }


        /// <summary>
        /// This destructor will run only if the Dispose method
        /// does not get called.
        /// </summary>
        ~AdaptorFactory()
        {
            this.Dispose(false);
        }

        #endregion

        /// <summary>
        ///	Initializes the adaptor instances for round-robin setting.
        /// </summary>
        private void InitAdaptor(String adaptorName)
        {
            Hashtable adaptorConfig = (Hashtable) this.adaptorTable[adaptorName];

            if (adaptorConfig == null)
            {
                return;
            }

            String adaptorClass = (String) adaptorConfig["class"];

            if (adaptorClass != null)
            {
                if (!Boolean.Parse((String) adaptorConfig["allow-close"]))
                {
                    int count = 0;

                    try
                    {
                        count = Int32.Parse((String) adaptorConfig["pool-size"]);
                    }
                    catch (Exception)
                    {
                        count = 1;
                    }

                    if (count <= 0)
                    {
                        count = 1;
                    }

                    RoundRobinAdaptorPool pool = new RoundRobinAdaptorPool(this, adaptorClass, count);
                    this.adaptorInstances[adaptorName] = pool;
                }
            }
        }

        #endregion

        #region AdaptorHandler
        /// <summary>
        /// Handles the xml config file into hashtable.
        /// </summary>
        public class AdaptorHandler : DefaultHandler
        {
            private bool readAdaptor;

            public override void StartElement(System.Xml.XmlTextReader reader)
            {
                String element = reader.Name;

                if ("adaptor".Equals(element))
                {
                    readAdaptor = true;
                }
                else
                {
                    if (readAdaptor)
                    {
                        int count = reader.AttributeCount;
                        // Synchronized because the table stays in the factory and is read by later
                        // adaptor lookups.
                        Hashtable adaptorInfo = Hashtable.Synchronized(new Hashtable(count));
                        String attrName = null;
                        String attrValue = null;

                        for (int index = 0; index < count; index++)
                        {
                            // Attributes are read by index; a null name or value is left out.
                            reader.MoveToAttribute(index);
                            attrName = reader.Name;
                            attrValue = reader.Value;

                            if (attrName != null && attrValue != null)
                            {
                                adaptorInfo[attrName] = attrValue;
                            }
                        }

                        // Returns the reader to the element node so the parse loop continues from
                        // the right place.
                        reader.MoveToElement();
                        attrName = null;
                        attrValue = null;
                        // Elements at any depth under <adaptor>, not only direct children, are
                        // registered.
                        AdaptorFactory.Instance.RegisterAdaptor(element, adaptorInfo);
                        adaptorInfo = null;
                    }
                }
            }

            public override void EndElement(System.Xml.XmlTextReader reader)
            {
                String element = reader.Name;

                if ("adaptor".Equals(element))
                {
                    readAdaptor = false;
                }
            }
        }

        #endregion

        #region RoundRobinAdaptorPool

        /// <summary>
        /// A fixed set of adaptors of one class, handed out in turn under a lock.
        /// </summary>
        private class RoundRobinAdaptorPool
        {
            private Adaptor[] adaptorArray;
            private int curindex, maxindex;
            private String name;
            private AdaptorFactory enclosingInstance;

            public virtual Adaptor NextAdaptor
            {
                get
                {
                    lock (this)
                    {
                        if (this.adaptorArray == null)
                        {
                            return null;
                        }
                        else
                        {
                            // Wraps at the end of the array, so a count of 3 yields slots 0, 1, 2,
                            // 0, 1, and so on.
                            if (this.curindex >= this.maxindex)
                            {
                                this.curindex = 0;
                            }

                            return this.adaptorArray[curindex++];
                        }
                    }
                }
            }

            private void InitBlock(AdaptorFactory enclosingInstance)
            {
                this.enclosingInstance = enclosingInstance;
            }

            public AdaptorFactory Enclosing_Instance
            {
                get { return this.enclosingInstance; }
            }

            public RoundRobinAdaptorPool(AdaptorFactory enclosingInstance, String className, int count)
            {
                InitBlock(enclosingInstance);

                // A null class or a non-positive count leaves the array null, so NextAdaptor
                // returns null.
                if (className == null || count <= 0)
                {
                    return;
                }

                this.adaptorArray = new Adaptor[count];
                this.maxindex = count;
                curindex = 0;
                this.name = className;

                try
                {
                    // If loading or construction fails, that slot and every later slot stay null,
                    // and NextAdaptor hands them out as null.
                    Type adaptorType = Type.GetType(className);

                    for (int j = 0; j < count; j++)
                    {
                        this.adaptorArray[j] = (Adaptor) Activator.CreateInstance(adaptorType);
                        // Pooled instances are shared between callers, so a caller's Close must
                        // not invalidate them.
                        this.adaptorArray[j].AllowClose = false;
                    }
                }
                catch (Exception)
                {
                }
            }

            public virtual void Close()
            {
                lock (this)
                {
                    if (this.adaptorArray == null)
                    {
                        return;
                    }

                    for (int i = 0; i < this.adaptorArray.Length; i++)
                    {
                        if (this.adaptorArray[i] == null)
                        {
                            continue;
                        }

                        // Closing is switched back on first, otherwise Close would leave the
                        // adaptor valid.
                        this.adaptorArray[i].AllowClose = true;
                        this.adaptorArray[i].Close();
                    }
                }
            }
        }

        #endregion
    }
}
