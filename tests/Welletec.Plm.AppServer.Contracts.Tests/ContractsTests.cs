/*
 * Calls every operation of every service contract through a real WCF client channel and checks the
 * outgoing SOAP message instead of sending it. Recorder copies each request and throws Sent, so no
 * server is reached; Sample builds an argument for each parameter type and Expected gives the text
 * that argument must serialize to. Method and Contracts are shared with MarksTests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml.Linq;

namespace Welletec.Plm.AppServer.Contracts.Tests
{
    public class ContractsTests
    {
        /// <summary>
        /// Only interfaces that declare ServiceContract themselves count, and the list is unsorted.
        /// </summary>
        internal static readonly Type[] Contracts = typeof(TableResult).Assembly.GetTypes()
            .Where(type => type.IsInterface && type.IsDefined(typeof(ServiceContractAttribute), false))
            .ToArray();

        [Fact]
        public void EveryOperationGoesOutWithItsWireActionAndArguments()
        {
            // The count pins the contract set, so an added or lost contract fails here.
            Assert.Equal(13, Contracts.Length);
            foreach (var contract in Contracts)
            {
                var description = ContractDescription.GetContract(contract);
                Assert.Equal(contract.GetMethods().Count(m => m.IsDefined(typeof(OperationContractAttribute))), description.Operations.Count);

                var recorder = new Recorder();
                // ChannelFactory<T> is built by reflection because the contract type is known only
                // at run time; the address at port 1 is never contacted, since the recorder ends
                // each call first.
                var factory = (ChannelFactory)Activator.CreateInstance(typeof(ChannelFactory<>).MakeGenericType(contract),
                    new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:1/" + contract.Name));
                factory.Endpoint.EndpointBehaviors.Add(recorder);
                // GetMethod with no parameter types picks the parameterless CreateChannel
                // overload.
                var channel = factory.GetType().GetMethod("CreateChannel", Type.EmptyTypes).Invoke(factory, null);

                foreach (var operation in description.Operations)
                {
                    var method = Method(contract, operation);
                    var parameters = method.GetParameters();
                    var arguments = parameters.Select(p => p.IsOut ? null : Sample(p.ParameterType, p.Name)).ToArray();
                    // Reflection wraps what the proxy throws, so finding Sent inside proves the
                    // message was built and reached the inspector.
                    var error = Assert.Throws<TargetInvocationException>(() => method.Invoke(channel, arguments));
                    Assert.IsType<Sent>(error.InnerException);

                    // The action must be in WCF's default form under the tempuri.org namespace:
                    // contract name, then operation name.
                    Assert.Equal($"http://tempuri.org/{contract.Name}/{operation.Name}", recorder.Request.Headers.Action);
                    var body = (XElement)XNode.ReadFrom(recorder.Request.GetReaderAtBodyContents());
                    Assert.Equal(operation.Name, body.Name.LocalName);
                    var sent = parameters.Where(p => !p.IsOut).ToArray();
                    // Body elements must follow the in-parameters by name and order; out
                    // parameters never go on the wire.
                    Assert.Equal(sent.Select(p => p.Name), body.Elements().Select(e => e.Name.LocalName));
                    foreach (var (parameter, element) in sent.Zip(body.Elements()))
                        Assert.Equal(Expected(parameter.ParameterType, parameter.Name), element.Value);
                }
                factory.Abort();
            }
        }

        /// <summary>
        /// The method behind an operation, found by its wire name as the publishing tools find it.
        /// </summary>
        internal static MethodInfo Method(Type contract, OperationDescription operation) =>
            contract.GetMethods().Single(m => m.GetCustomAttribute<OperationContractAttribute>() is OperationContractAttribute mark && (mark.Name ?? m.Name) == operation.Name);

        /// <summary>
        /// A real argument for a parameter: strings carry the parameter's name, numbers 1.
        /// </summary>
        private static object Sample(Type type, string name)
        {
            if (type == typeof(string) || type == typeof(object))
                return name;
            if (type == typeof(DateTime))
                return new DateTime(2026, 12, 14);
            // Convert.ChangeType turns 1 into each primitive type, which for bool is true;
            // Expected mirrors this.
            if (type.IsPrimitive)
                return Convert.ChangeType(1, type);
            // Arrays and List<T> get one sample element; an array comes from List<T>.ToArray
            // called through reflection.
            if (type.IsArray || type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var element = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(element));
                list.Add(Sample(element, name));
                return type.IsArray ? list.GetType().GetMethod("ToArray").Invoke(list, null) : list;
            }
            // Enums send Default, data contracts an empty instance.
            return Activator.CreateInstance(type);
        }

        /// <summary>
        /// For a collection it uses the element type and relies on XElement.Value joining the text
        /// of the single child.
        /// </summary>
        private static string Expected(Type type, string name)
        {
            var element = type.IsArray ? type.GetElementType() : type.IsGenericType ? type.GetGenericArguments()[0] : type;
            if (element == typeof(string) || element == typeof(object))
                return name;
            // Checked before the primitive case because a byte array is written as one base64
            // string, not as a list of elements; the one byte 1 from Sample gives AQ==.
            if (type == typeof(byte[]))
                return "AQ==";
            if (element == typeof(bool))
                return "true";
            if (element == typeof(DateTime))
                return "2026-12-14T00:00:00";
            // Enums sent as their zero value serialize as Default, and empty data contract
            // instances carry no text.
            return element.IsPrimitive ? "1" : element.IsEnum ? "Default" : "";
        }

        private sealed class Sent : Exception
        {
        }

        /// <summary>
        /// Records the request the client would send and stops the call there, so no server is needed.
        /// </summary>
        private sealed class Recorder : IEndpointBehavior, IClientMessageInspector
        {
            public Message Request { get; private set; }

            /// <summary>
            /// A message can be read only once, so a buffered copy is kept for the test; Request
            /// holds only the latest operation's message.
            /// </summary>
            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                Request = request.CreateBufferedCopy(int.MaxValue).CreateMessage();
                throw new Sent();
            }

            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
            }

            /// <summary>
            /// Registering itself as a client message inspector is the only setup needed; the other
            /// behavior hooks stay empty.
            /// </summary>
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) => clientRuntime.ClientMessageInspectors.Add(this);

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
            }

            public void Validate(ServiceEndpoint endpoint)
            {
            }
        }
    }
}
