/*
 * Stand-in for Java.Interop.JniPeerMembers (with its JniInstanceMethods, JniStaticMethods and
 * JniStaticFields) of Java.Interop: the calls from a binding into its Java class. No Java VM stands
 * behind them: creating an instance, and every call that answers an object, gives a fresh stand-in
 * handle (a static field the same handle each time, so its peer stays one object); void calls do
 * nothing, and number and boolean calls answer their defaults.
 */
using System;
using System.Collections.Concurrent;
using Android.Runtime;

namespace Java.Interop
{
    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
        }

        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods();
        public JniStaticMethods StaticMethods { get; } = new JniStaticMethods();
        public JniStaticFields StaticFields { get; } = new JniStaticFields();

        static JniObjectReference NewReference()
        {
            return new JniObjectReference(JNIEnv.NewHandle());
        }

        public sealed unsafe class JniInstanceMethods
        {
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                return NewReference();
            }

            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return false;
            }

            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return 0;
            }

            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return 0;
            }

            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return NewReference();
            }

            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return 0;
            }
        }

        public sealed unsafe class JniStaticMethods
        {
            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters)
            {
            }

            public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters)
            {
                return false;
            }

            public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters)
            {
                return 0;
            }

            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
            {
                return NewReference();
            }
        }

        public sealed class JniStaticFields
        {
            readonly ConcurrentDictionary<string, JniObjectReference> _objects = new ConcurrentDictionary<string, JniObjectReference>();

            public JniObjectReference GetObjectValue(string encodedMember)
            {
                return _objects.GetOrAdd(encodedMember, _ => NewReference());
            }

            public bool GetBooleanValue(string encodedMember)
            {
                return false;
            }

            public void SetValue(string encodedMember, bool value)
            {
            }
        }
    }
}
