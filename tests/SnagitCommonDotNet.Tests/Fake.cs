using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace SnagitCommonDotNet.Tests
{
    /// <summary>
    /// A host part the caller hands in, faked over its interface: each member answers what the test set for its
    /// name (getters are "get_Name"), else the default of its return type, and every call is recorded.
    /// Only for interfaces whose signatures name no WPF type (Mono cannot load those).
    /// </summary>
    internal sealed class Fake<T> : RealProxy where T : class
    {
        private readonly Dictionary<string, Func<object[], object>> _answers = new Dictionary<string, Func<object[], object>>();

        public Fake() : base(typeof(T))
        {
            Object = (T)GetTransparentProxy();
        }

        public T Object { get; }

        public List<KeyValuePair<string, object[]>> Calls { get; } = new List<KeyValuePair<string, object[]>>();

        public Fake<T> On(string member, Func<object[], object> answer)
        {
            _answers[member] = answer;
            return this;
        }

        public Fake<T> Returns(string member, object value)
        {
            return On(member, args => value);
        }

        public List<object[]> CallsTo(string member)
        {
            lock (Calls)
            {
                return Calls.Where(call => call.Key == member).Select(call => call.Value).ToList();
            }
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            lock (Calls)
            {
                Calls.Add(new KeyValuePair<string, object[]>(call.MethodName, call.Args));
            }

            var returnType = ((MethodInfo)call.MethodBase).ReturnType;
            var result = _answers.TryGetValue(call.MethodName, out var answer) ? answer(call.Args) : null;
            if (returnType == typeof(void))
                result = null;
            else if (result == null && returnType.IsValueType)
                result = Activator.CreateInstance(returnType);
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}
