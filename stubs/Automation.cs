// Stand-in for Visual Studio's automation objects behind EnvDTE's interfaces: keeps each property set on it, and on the first read of a property of interface type creates and keeps a stand-in of that type.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Stubs
{
    public sealed class AutomationObject : RealProxy
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        private AutomationObject(Type type) : base(type)
        {
        }

        public static T Create<T>() => (T)new AutomationObject(typeof(T)).GetTransparentProxy();

        public override IMessage Invoke(IMessage message)
        {
            var call = (IMethodCallMessage)message;
            var name = call.MethodName.Substring(4);
            var type = ((MethodInfo)call.MethodBase).ReturnType;
            object value = null;
            lock (this.properties)
            {
                if (call.MethodName.StartsWith("set_"))
                {
                    this.properties[name] = call.Args[0];
                }
                else if (!this.properties.TryGetValue(name, out value) && type.IsInterface)
                {
                    value = this.properties[name] = new AutomationObject(type).GetTransparentProxy();
                }
            }
            return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
        }
    }
}
