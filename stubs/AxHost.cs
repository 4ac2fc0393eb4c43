// Stand-in for System.Windows.Forms.AxHost, the ActiveX container. Mono's AxHost does not
// create the control, never calls AttachInterfaces or CreateSink, and throws from GetOcx and
// ConnectionPointCookie. This one does the container's work for AxPDFQuickViewer: it creates
// the managed class registered under the control's CLSID and connects its events. It is
// compiled into AxEVTAVEX only when the build is not on Windows, where the real one is used.
namespace System.Windows.Forms
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public abstract class AxHost : Control
    {
        private readonly Guid clsid;
        private object instance;

        protected AxHost(string clsid)
        {
            this.clsid = new Guid(clsid);
        }

        public object GetOcx()
        {
            return this.instance;
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected virtual void CreateSink()
        {
        }

        protected virtual void DetachSink()
        {
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (this.instance == null)
            {
                // The class registered for the CLSID: a managed class with that Guid, not the
                // ComImport class of the interop assembly, which only COM could create.
                Type type = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(assembly => !assembly.IsDynamic)
                    .SelectMany(LoadableTypes)
                    .First(t => t.IsClass && !t.IsImport && t.IsDefined(typeof(GuidAttribute), false) && t.GUID == this.clsid);
                this.instance = Activator.CreateInstance(type, this);
            }
            this.AttachInterfaces();
            this.CreateSink();
        }

        private static Type[] LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null).ToArray();
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            this.DetachSink();
            base.OnHandleDestroyed(e);
        }

        public enum ActiveXInvokeKind
        {
            MethodInvoke,
            PropertyGet,
            PropertySet
        }

        public class InvalidActiveXStateException : Exception
        {
            public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
                : base(kind + " of " + name + ": the ActiveX control is not created")
            {
            }
        }

        [AttributeUsage(AttributeTargets.Class, Inherited = false)]
        public sealed class ClsidAttribute : Attribute
        {
            public ClsidAttribute(string clsid)
            {
            }
        }

        public class ConnectionPointCookie
        {
            private IConnectionPoint connectionPoint;
            private int cookie;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                Guid iid = eventInterface.GUID;
                ((IConnectionPointContainer)source).FindConnectionPoint(ref iid, out this.connectionPoint);
                this.connectionPoint.Advise(sink, out this.cookie);
            }

            public void Disconnect()
            {
                if (this.connectionPoint != null)
                {
                    this.connectionPoint.Unadvise(this.cookie);
                    this.connectionPoint = null;
                }
            }
        }
    }
}
