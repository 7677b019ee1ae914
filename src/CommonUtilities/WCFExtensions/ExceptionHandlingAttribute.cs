/*
 * Swaps each operation's serializer behaviour for one whose DataContractSerializer uses a custom
 * resolver. The resolver names known types as usual and names any other type by its CLR full name
 * and assembly name. On receipt, the same resolver turns that pair back into a type. The receiving
 * end therefore needs this behaviour too for such values to deserialize.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace Mellelix.CommonUtilities.WCFExtensions
{
    /// <summary>
    /// Endpoint behaviour, for clients and services alike: the serializer of every operation
    /// writes the type of each value it sends, so that an exception or object of a derived type
    /// passed where the contract names its base type crosses the channel.
    /// </summary>
    public class ExceptionHandlingAttribute : Attribute, IEndpointBehavior
    {
        /// <summary>
        /// Runs while the channel or host is being built. Settings made on a replaced
        /// DataContractSerializerOperationBehavior instance, such as MaxItemsInObjectGraph, are not
        /// carried over: the new instance starts from what its constructor takes from the
        /// operation.
        /// </summary>
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
            foreach (OperationDescription operation in endpoint.Contract.Operations)
            {
                DataContractSerializerOperationBehavior behavior = operation.Behaviors.Find<DataContractSerializerOperationBehavior>();
                // Operations that already have the subclass are skipped, so applying this more
                // than once on the same contract does not stack behaviours.
                if (behavior is TypeResolvingSerializerBehavior)
                {
                    continue;
                }
                if (behavior != null)
                {
                    operation.Behaviors.Remove(behavior);
                }
                operation.Behaviors.Add(new TypeResolvingSerializerBehavior(operation));
            }
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        private class TypeResolvingSerializerBehavior : DataContractSerializerOperationBehavior
        {
            public TypeResolvingSerializerBehavior(OperationDescription operation)
                : base(operation)
            {
            }

            public override XmlObjectSerializer CreateSerializer(Type type, string name, string ns, IList<Type> knownTypes)
            {
                // The trailing arguments are false for preserveObjectReferences, a null surrogate,
                // and the resolver. MaxItemsInObjectGraph and IgnoreExtensionDataObject come from
                // this behaviour's own properties.
                return new DataContractSerializer(type, name, ns, knownTypes, MaxItemsInObjectGraph, IgnoreExtensionDataObject, false, null, new TypeNameResolver());
            }

            public override XmlObjectSerializer CreateSerializer(Type type, XmlDictionaryString name, XmlDictionaryString ns, IList<Type> knownTypes)
            {
                return new DataContractSerializer(type, name, ns, knownTypes, MaxItemsInObjectGraph, IgnoreExtensionDataObject, false, null, new TypeNameResolver());
            }
        }

        /// <summary>
        /// Names a type the serializer does not know by its full name and assembly, and finds it
        /// again by them.
        /// </summary>
        private class TypeNameResolver : DataContractResolver
        {
            /// <summary>
            /// When the built-in known-type resolution succeeds, its name is kept. Otherwise the
            /// type is written under its full name with its assembly's full name as the namespace;
            /// for example, a type Sample.OrderFault goes out as name "Sample.OrderFault" plus that
            /// assembly string. This method always returns true.
            /// </summary>
            public override bool TryResolveType(Type type, Type declaredType, DataContractResolver knownTypeResolver, out XmlDictionaryString typeName, out XmlDictionaryString typeNamespace)
            {
                if (knownTypeResolver.TryResolveType(type, declaredType, null, out typeName, out typeNamespace))
                {
                    return true;
                }
                // A new dictionary is made on each call, only to wrap the two strings as
                // XmlDictionaryString values.
                XmlDictionary dictionary = new XmlDictionary();
                typeName = dictionary.Add(type.FullName);
                typeNamespace = dictionary.Add(type.Assembly.FullName);
                return true;
            }

            public override Type ResolveName(string typeName, string typeNamespace, Type declaredType, DataContractResolver knownTypeResolver)
            {
                // Reverses TryResolveType. If the known-type resolver returns null, name and
                // namespace are joined into "Sample.OrderFault, " plus the assembly name and
                // passed to Type.GetType, which returns null when the type cannot be found.
                return knownTypeResolver.ResolveName(typeName, typeNamespace, declaredType, null) ?? Type.GetType(typeName + ", " + typeNamespace);
            }
        }
    }
}
