// Stand-in for the Android runtime (Mono.Android and Java.Interop), which needs an Android device and
// its JVM. It holds only what the IVLCVout binding uses. A handle is a number in a table:
// a Java.Lang.Object made with new is the Java object behind its own handle, and a JNI call on a
// handle runs on that object, as a Java method or as the native that a bound interface registers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}

namespace Java.Interop {
	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	public sealed class JniType {
		internal JniType (IntPtr handle)
		{
			PeerReference = new JniObjectReference (handle);
		}

		public JniObjectReference PeerReference { get; }
	}

	/// <summary>
	/// A JNI argument: an int for I, a handle for an object (L…;).
	/// </summary>
	public readonly struct JniArgumentValue {
		internal readonly int i;
		internal readonly IntPtr l;

		public JniArgumentValue (int value)
		{
			i = value;
		}

		public JniArgumentValue (IntPtr value)
		{
			l = value;
		}
	}

	public class JniPeerMembers {

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			// The Java class, a Java object of its own.
			JniPeerType = new JniType (global::Java.Lang.Object.NewHandle ());
			ManagedPeerType = managedPeerType;
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods ();

		public sealed class JniInstanceMethods {

			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			{
				Invoke (encodedMember, self, parameters);
			}

			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			{
				return (bool) Invoke (encodedMember, self, parameters);
			}

			/// <summary>
			/// Runs "name.(signature)" on the object behind self's handle: the method of its class
			/// registered under that name and signature, a Java method; else, for a managed class
			/// that implements a bound interface, the native that the interface method's connector
			/// names, called with (IntPtr.Zero, the handle, the arguments).
			/// </summary>
			static unsafe object Invoke (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
			{
				var dot = encodedMember.IndexOf ('.');
				var name = encodedMember.Substring (0, dot);
				var signature = encodedMember.Substring (dot + 1);
				var target = global::Java.Lang.Object.PeerOf (self.Handle);

				var args = new List<object> ();
				var types = signature.Substring (1, signature.IndexOf (')') - 1);
				for (int t = 0; t < types.Length; t++) {
					if (types [t] == 'L') {
						args.Add (parameters [args.Count].l);
						t = types.IndexOf (';', t);
					} else {
						args.Add (parameters [args.Count].i);
					}
				}

				foreach (var method in target.GetType ().GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
					if (IsRegistered (method, name, signature) != null) {
						// A Java method takes the objects behind the handles.
						var javaArgs = args.ConvertAll (arg => arg is IntPtr handle ? global::Java.Lang.Object.PeerOf (handle) : arg);
						return method.Invoke (target, javaArgs.ToArray ());
					}
				}
				foreach (var bound in target.GetType ().GetInterfaces ()) {
					foreach (var method in bound.GetMethods ()) {
						var connector = IsRegistered (method, name, signature)?.Connector?.Split (':');
						if (connector != null) {
							var handler = (Delegate) Type.GetType (connector [1], true)
								.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
								.Invoke (null, null);
							args.InsertRange (0, new object [] { IntPtr.Zero, self.Handle });
							return handler.DynamicInvoke (args.ToArray ());
						}
					}
				}
				throw new MissingMethodException (target.GetType ().FullName, encodedMember);
			}

			static RegisterAttribute IsRegistered (MethodInfo method, string name, string signature)
			{
				var register = method.GetCustomAttribute<RegisterAttribute> ();
				return register != null && register.Name == name && register.Signature == signature ? register : null;
			}
		}
	}
}

namespace Java.Lang {
	public class Object : IJavaObject {

		static readonly ConcurrentDictionary<IntPtr, Object> peers = new ConcurrentDictionary<IntPtr, Object> ();
		static long lastHandle;
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		/// <summary>
		/// A new Java object: a fresh handle, with this object behind it.
		/// </summary>
		public Object ()
		{
			Handle = NewHandle ();
			peers [Handle] = this;
		}

		/// <summary>
		/// Wraps the Java object behind handle.
		/// </summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }

		public virtual JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected virtual Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static IntPtr NewHandle ()
		{
			return (IntPtr) Interlocked.Increment (ref lastHandle);
		}

		/// <summary>
		/// The Java object behind handle; null for a Java null.
		/// </summary>
		internal static Object PeerOf (IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : peers [handle];
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>
		/// The object behind handle where it is a T; else the invoker that T's [Register] connector
		/// names, wrapping the handle.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (PeerOf (handle) is T peer)
				return peer;
			var invoker = typeof (T).Assembly.GetType (typeof (T).GetCustomAttribute<RegisterAttribute> ().Connector, true);
			return (T) Activator.CreateInstance (invoker, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, new object [] { handle, transfer }, null);
		}
	}
}

namespace Android.Graphics {
	public class SurfaceTexture : global::Java.Lang.Object {
	}
}

namespace Android.Views {
	public class Surface : global::Java.Lang.Object {
	}

	public interface ISurfaceHolder : IJavaObject {
	}

	public class SurfaceView : global::Java.Lang.Object {
	}

	public class TextureView : global::Java.Lang.Object {
	}
}
