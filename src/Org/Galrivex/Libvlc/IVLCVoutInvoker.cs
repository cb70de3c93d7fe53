/*
 * Wraps a Java object that implements the Java interface org/galrivex/libvlc/IVLCVout, so managed
 * code can call it through the managed IVLCVout interface. Each public method packs its arguments
 * into a stack buffer of JniArgumentValue. It then names the Java method by its JNI name and
 * descriptor and dispatches through the shared static JniPeerMembers field, as an interface call
 * on this object's handle. Each public method has a static n_ counterpart that turns raw JNI
 * handles back into managed objects and calls the interface method, and a Get...Handler method
 * that builds a delegate over that n_ method and caches it in a static field. Object arguments
 * travel as handles, with null sent as IntPtr.Zero, and each wrapper argument is kept reachable
 * until its call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Galrivex.Libvlc {
	/// <summary>
	/// Binds this type to the Java name org/galrivex/libvlc/IVLCVout. DoNotGenerateAcw=true means
	/// no Java callable wrapper class is produced for it. It is internal, so callers outside the
	/// assembly see these objects only as IVLCVout.
	/// </summary>
	[global::Android.Runtime.Register ("org/galrivex/libvlc/IVLCVout", DoNotGenerateAcw=true)]
	internal class IVLCVoutInvoker : global::Java.Lang.Object, global::Org.Galrivex.Libvlc.IVLCVout {

		/// <summary>
		/// One member table shared by every instance. All methods below resolve and invoke their
		/// Java methods through it, and it also supplies the class handle and managed type reported
		/// to the base class. Its Java name must match the Register attribute, or lookups target
		/// the wrong class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_org_galrivex_libvlc_IVLCVout = new XAPeerMembers ("org/galrivex/libvlc/IVLCVout", typeof (IVLCVoutInvoker));

		/// <summary>
		/// Handle of the interface's Java class, read from the same member table that
		/// ThresholdClass uses.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members_org_galrivex_libvlc_IVLCVout.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base class the shared member table, so the base class's JNI
		/// member lookups go through the same table as this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType.GetManagedPeerType() returns the Invoker Type which has been preserved")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_galrivex_libvlc_IVLCVout; }
		}

		/// <summary>
		/// Returns the interface's class handle, which the base class uses as the class for this
		/// peer. This is the handle of the interface class, not of the concrete class of the
		/// wrapped Java object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType.GetManagedPeerType() returns the Invoker Type which has been preserved")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "_members.JniPeerType.GetManagedPeerType() returns the Invoker Type which has been preserved")]
		protected override nint ThresholdClass {
			get {
				return _members_org_galrivex_libvlc_IVLCVout.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type paired with the member table, reported to the base class together with
		/// ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType.GetManagedPeerType() returns the Invoker Type which has been preserved")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "_members.JniPeerType.GetManagedPeerType() returns the Invoker Type which has been preserved")]
		protected override global::System.Type ThresholdType {
			get {
				return _members_org_galrivex_libvlc_IVLCVout.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing JNI reference. The transfer value tells the base class whether to take
		/// over a local or a global reference, or to leave the caller's reference untouched.
		/// </summary>
		public IVLCVoutInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		/// <summary>
		/// Cached delegate over n_AddCallback...; it stays null until the getter below runs for the
		/// first time.
		/// </summary>
		static Delegate cb_addCallback_AddCallback_Lorg_galrivex_libvlc_IVLCVout_Callback__V;
		/// <summary>
		/// Returns the delegate for the Java-to-managed addCallback path, creating it on the first
		/// call and reusing the cached instance afterwards. Its delegate type matches the n_
		/// method's shape: environment pointer, this handle and one object handle, with no return
		/// value.
		/// </summary>
		static Delegate GetAddCallback_Lorg_galrivex_libvlc_IVLCVout_Callback_Handler ()
		{
			if (cb_addCallback_AddCallback_Lorg_galrivex_libvlc_IVLCVout_Callback__V == null)
				cb_addCallback_AddCallback_Lorg_galrivex_libvlc_IVLCVout_Callback__V = new _JniMarshal_PPL_V (n_AddCallback_Lorg_galrivex_libvlc_IVLCVout_Callback_);
			return cb_addCallback_AddCallback_Lorg_galrivex_libvlc_IVLCVout_Callback__V;
		}

		/// <summary>
		/// Entry point for a Java addCallback call on a managed peer. It resolves the this handle
		/// and the argument handle to managed objects without taking ownership of either JNI
		/// reference, then calls the interface method. The attribute keeps the debugger from
		/// breaking here on user-unhandled exceptions.
		/// </summary>
		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static void n_AddCallback_Lorg_galrivex_libvlc_IVLCVout_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullable warning and adds no check, so a Java null argument
			// reaches AddCallback as null.
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout.ICallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddCallback (p0);
		}

		public unsafe void AddCallback (global::Org.Galrivex.Libvlc.IVLCVout.ICallback p0)
		{
			// JNI name plus descriptor: one argument of type IVLCVout$Callback and a void result.
			// The descriptor must match the Java declaration exactly, or the method can't be found
			// when it is called.
			const string __id = "addCallback.(Lorg/galrivex/libvlc/IVLCVout$Callback;)V";
			try {
				// stackalloc places the single argument slot on the stack, so the call needs no
				// heap allocation; the buffer is valid only inside this method.
				var __args = stackalloc JniArgumentValue [1];
				// A null callback is sent as IntPtr.Zero, which Java receives as null. Any other
				// value must derive from Java.Lang.Object, or the cast throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeAbstractVoidMethod dispatches virtually on the Java object, so the method
				// defined by the object's implementing class runs.
				_members_org_galrivex_libvlc_IVLCVout.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed callback wrapper reachable until the JNI call returns, so its
				// Java reference can't be released while Java still uses the handle read above.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for areViewsAttached; null until first requested.
		/// </summary>
		static Delegate cb_areViewsAttached_AreViewsAttached_Z;
		/// <summary>
		/// Same lazy caching as above. This delegate shape takes only the two pointers and returns
		/// a boolean.
		/// </summary>
		static Delegate GetAreViewsAttachedHandler ()
		{
			if (cb_areViewsAttached_AreViewsAttached_Z == null)
				cb_areViewsAttached_AreViewsAttached_Z = new _JniMarshal_PP_Z (n_AreViewsAttached);
			return cb_areViewsAttached_AreViewsAttached_Z;
		}

		/// <summary>
		/// Resolves the managed peer and returns its AreViewsAttached result to the Java caller.
		/// </summary>
		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static bool n_AreViewsAttached (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AreViewsAttached ();
		}

		public unsafe bool AreViewsAttached ()
		{
			// Descriptor ()Z means no arguments and a Java boolean result.
			const string __id = "areViewsAttached.()Z";
			try {
				// With no arguments, null is passed in place of an argument buffer; the Java
				// boolean comes back as a C# bool.
				return _members_org_galrivex_libvlc_IVLCVout.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the parameterless attachViews overload.
		/// </summary>
		static Delegate cb_attachViews_AttachViews_V;
		static Delegate GetAttachViewsHandler ()
		{
			if (cb_attachViews_AttachViews_V == null)
				cb_attachViews_AttachViews_V = new _JniMarshal_PP_V (n_AttachViews);
			return cb_attachViews_AttachViews_V;
		}

		/// <summary>
		/// Java-to-managed entry for attachViews()V; it resolves the peer and calls the
		/// parameterless overload.
		/// </summary>
		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static void n_AttachViews (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AttachViews ();
		}

		public unsafe void AttachViews ()
		{
			// The ()V descriptor is what selects this overload over the listener overload, which
			// has the same Java name.
			const string __id = "attachViews.()V";
			try {
				_members_org_galrivex_libvlc_IVLCVout.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Kept separate from the parameterless overload's cache, because each overload needs its
		/// own delegate and n_ method.
		/// </summary>
		static Delegate cb_attachViews_AttachViews_Lorg_galrivex_libvlc_IVLCVout_OnNewVideoLayoutListener__V;
		static Delegate GetAttachViews_Lorg_galrivex_libvlc_IVLCVout_OnNewVideoLayoutListener_Handler ()
		{
			if (cb_attachViews_AttachViews_Lorg_galrivex_libvlc_IVLCVout_OnNewVideoLayoutListener__V == null)
				cb_attachViews_AttachViews_Lorg_galrivex_libvlc_IVLCVout_OnNewVideoLayoutListener__V = new _JniMarshal_PPL_V (n_AttachViews_Lorg_galrivex_libvlc_IVLCVout_OnNewVideoLayoutListener_);
			return cb_attachViews_AttachViews_Lorg_galrivex_libvlc_IVLCVout_OnNewVideoLayoutListener__V;
		}

		/// <summary>
		/// Resolves the listener handle as IOnNewVideoLayoutListener before calling the
		/// one-argument overload; the ! again adds no null check.
		/// </summary>
		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static void n_AttachViews_Lorg_galrivex_libvlc_IVLCVout_OnNewVideoLayoutListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout.IOnNewVideoLayoutListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AttachViews (p0);
		}

		public unsafe void AttachViews (global::Org.Galrivex.Libvlc.IVLCVout.IOnNewVideoLayoutListener p0)
		{
			// Shares the Java name attachViews with the parameterless overload; only this
			// descriptor, with its IVLCVout$OnNewVideoLayoutListener argument, tells JNI which
			// method to call.
			const string __id = "attachViews.(Lorg/galrivex/libvlc/IVLCVout$OnNewVideoLayoutListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Follows the same rules as AddCallback: null becomes IntPtr.Zero, and a listener
				// that is not a Java.Lang.Object fails the cast.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_org_galrivex_libvlc_IVLCVout.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper reachable until Java has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for detachViews, built on the first request.
		/// </summary>
		static Delegate cb_detachViews_DetachViews_V;
		static Delegate GetDetachViewsHandler ()
		{
			if (cb_detachViews_DetachViews_V == null)
				cb_detachViews_DetachViews_V = new _JniMarshal_PP_V (n_DetachViews);
			return cb_detachViews_DetachViews_V;
		}

		/// <summary>
		/// Java-to-managed entry for detachViews()V; it resolves the peer and forwards the call.
		/// </summary>
		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static void n_DetachViews (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DetachViews ();
		}

		public unsafe void DetachViews ()
		{
			// No arguments and a void result, so null is passed in place of an argument buffer
			// below.
			const string __id = "detachViews.()V";
			try {
				_members_org_galrivex_libvlc_IVLCVout.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for removeCallback, separate from the addCallback cache even though the
		/// two share a signature shape.
		/// </summary>
		static Delegate cb_removeCallback_RemoveCallback_Lorg_galrivex_libvlc_IVLCVout_Callback__V;
		static Delegate GetRemoveCallback_Lorg_galrivex_libvlc_IVLCVout_Callback_Handler ()
		{
			if (cb_removeCallback_RemoveCallback_Lorg_galrivex_libvlc_IVLCVout_Callback__V == null)
				cb_removeCallback_RemoveCallback_Lorg_galrivex_libvlc_IVLCVout_Callback__V = new _JniMarshal_PPL_V (n_RemoveCallback_Lorg_galrivex_libvlc_IVLCVout_Callback_);
			return cb_removeCallback_RemoveCallback_Lorg_galrivex_libvlc_IVLCVout_Callback__V;
		}

		/// <summary>
		/// Resolves both handles without taking ownership, as the addCallback entry does, then
		/// forwards the call to RemoveCallback.
		/// </summary>
		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static void n_RemoveCallback_Lorg_galrivex_libvlc_IVLCVout_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout.ICallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveCallback (p0);
		}

		public unsafe void RemoveCallback (global::Org.Galrivex.Libvlc.IVLCVout.ICallback p0)
		{
			// Takes the same IVLCVout$Callback type as addCallback, so the object passed here is
			// the same kind of handle that addCallback receives.
			const string __id = "removeCallback.(Lorg/galrivex/libvlc/IVLCVout$Callback;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null is sent as IntPtr.Zero; a non-null value must be a Java.Lang.Object for the
				// cast to succeed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members_org_galrivex_libvlc_IVLCVout.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper reachable for the duration of the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for sendMouseEvent, whose shape carries four int arguments after the two
		/// pointers.
		/// </summary>
		static Delegate cb_sendMouseEvent_SendMouseEvent_IIII_V;
		static Delegate GetSendMouseEvent_IIIIHandler ()
		{
			if (cb_sendMouseEvent_SendMouseEvent_IIII_V == null)
				cb_sendMouseEvent_SendMouseEvent_IIII_V = new _JniMarshal_PPIIII_V (n_SendMouseEvent_IIII);
			return cb_sendMouseEvent_SendMouseEvent_IIII_V;
		}

		/// <summary>
		/// Java ints arrive as C# ints, so only the this handle needs resolving before the four
		/// values are forwarded in order.
		/// </summary>
		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static void n_SendMouseEvent_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendMouseEvent (p0, p1, p2, p3);
		}

		public unsafe void SendMouseEvent (int p0, int p1, int p2, int p3)
		{
			// (IIII)V is four Java ints and a void result; the values pass through unchanged, in
			// order p0 to p3.
			const string __id = "sendMouseEvent.(IIII)V";
			try {
				// One slot per int. Primitives carry no object handle, so this method needs no
				// null handling and no KeepAlive.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members_org_galrivex_libvlc_IVLCVout.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setSubtitlesSurface overload that takes a SurfaceTexture.
		/// </summary>
		static Delegate cb_setSubtitlesSurface_SetSubtitlesSurface_Landroid_graphics_SurfaceTexture__V;
		static Delegate GetSetSubtitlesSurface_Landroid_graphics_SurfaceTexture_Handler ()
		{
			if (cb_setSubtitlesSurface_SetSubtitlesSurface_Landroid_graphics_SurfaceTexture__V == null)
				cb_setSubtitlesSurface_SetSubtitlesSurface_Landroid_graphics_SurfaceTexture__V = new _JniMarshal_PPL_V (n_SetSubtitlesSurface_Landroid_graphics_SurfaceTexture_);
			return cb_setSubtitlesSurface_SetSubtitlesSurface_Landroid_graphics_SurfaceTexture__V;
		}

		/// <summary>
		/// Entry for the SurfaceTexture overload. It resolves the argument without !, because the
		/// parameter is declared nullable, so a Java null is forwarded as null.
		/// </summary>
		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static void n_SetSubtitlesSurface_Landroid_graphics_SurfaceTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSubtitlesSurface (p0);
		}

		public unsafe void SetSubtitlesSurface (global::Android.Graphics.SurfaceTexture? p0)
		{
			// Selects the SurfaceTexture overload of setSubtitlesSurface by its descriptor.
			const string __id = "setSubtitlesSurface.(Landroid/graphics/SurfaceTexture;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// SurfaceTexture is a Java.Lang.Object subclass, so its Handle is read without a
				// cast; null becomes IntPtr.Zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members_org_galrivex_libvlc_IVLCVout.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument setSubtitlesSurface overload; its delegate shape
		/// takes two object handles.
		/// </summary>
		static Delegate cb_setSubtitlesSurface_SetSubtitlesSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder__V;
		static Delegate GetSetSubtitlesSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_Handler ()
		{
			if (cb_setSubtitlesSurface_SetSubtitlesSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder__V == null)
				cb_setSubtitlesSurface_SetSubtitlesSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder__V = new _JniMarshal_PPLL_V (n_SetSubtitlesSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_);
			return cb_setSubtitlesSurface_SetSubtitlesSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder__V;
		}

		/// <summary>
		/// Resolves the Surface and the holder separately; either may be null, and each is
		/// forwarded as is.
		/// </summary>
		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static void n_SetSubtitlesSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSubtitlesSurface (p0, p1);
		}

		public unsafe void SetSubtitlesSurface (global::Android.Views.Surface? p0, global::Android.Views.ISurfaceHolder? p1)
		{
			// Descriptor for the Surface plus SurfaceHolder overload; arguments must stay in this
			// order to match it.
			const string __id = "setSubtitlesSurface.(Landroid/view/Surface;Landroid/view/SurfaceHolder;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// ISurfaceHolder is an interface, so the value is cast to Java.Lang.Object to
				// reach its handle; an implementation that is not a Java.Lang.Object throws
				// InvalidCastException.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members_org_galrivex_libvlc_IVLCVout.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept reachable until the call returns, since Java receives
				// both handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for setSubtitlesView with a SurfaceView argument.
		/// </summary>
		static Delegate cb_setSubtitlesView_SetSubtitlesView_Landroid_view_SurfaceView__V;
		static Delegate GetSetSubtitlesView_Landroid_view_SurfaceView_Handler ()
		{
			if (cb_setSubtitlesView_SetSubtitlesView_Landroid_view_SurfaceView__V == null)
				cb_setSubtitlesView_SetSubtitlesView_Landroid_view_SurfaceView__V = new _JniMarshal_PPL_V (n_SetSubtitlesView_Landroid_view_SurfaceView_);
			return cb_setSubtitlesView_SetSubtitlesView_Landroid_view_SurfaceView__V;
		}

		/// <summary>
		/// Resolves the SurfaceView handle, allowing null, and forwards it to the SurfaceView
		/// overload.
		/// </summary>
		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static void n_SetSubtitlesView_Landroid_view_SurfaceView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.SurfaceView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSubtitlesView (p0);
		}

		public unsafe void SetSubtitlesView (global::Android.Views.SurfaceView? p0)
		{
			// The SurfaceView descriptor separates this overload from the TextureView one below.
			const string __id = "setSubtitlesView.(Landroid/view/SurfaceView;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero; otherwise the view's own handle is sent.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members_org_galrivex_libvlc_IVLCVout.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for setSubtitlesView with a TextureView argument.
		/// </summary>
		static Delegate cb_setSubtitlesView_SetSubtitlesView_Landroid_view_TextureView__V;
		static Delegate GetSetSubtitlesView_Landroid_view_TextureView_Handler ()
		{
			if (cb_setSubtitlesView_SetSubtitlesView_Landroid_view_TextureView__V == null)
				cb_setSubtitlesView_SetSubtitlesView_Landroid_view_TextureView__V = new _JniMarshal_PPL_V (n_SetSubtitlesView_Landroid_view_TextureView_);
			return cb_setSubtitlesView_SetSubtitlesView_Landroid_view_TextureView__V;
		}

		/// <summary>
		/// Same pattern as the SurfaceView entry, resolving the handle as a TextureView instead.
		/// </summary>
		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static void n_SetSubtitlesView_Landroid_view_TextureView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.TextureView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSubtitlesView (p0);
		}

		public unsafe void SetSubtitlesView (global::Android.Views.TextureView? p0)
		{
			// TextureView descriptor; a wrong class name here would make the lookup fail.
			const string __id = "setSubtitlesView.(Landroid/view/TextureView;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members_org_galrivex_libvlc_IVLCVout.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the SurfaceTexture overload of setVideoSurface.
		/// </summary>
		static Delegate cb_setVideoSurface_SetVideoSurface_Landroid_graphics_SurfaceTexture__V;
		static Delegate GetSetVideoSurface_Landroid_graphics_SurfaceTexture_Handler ()
		{
			if (cb_setVideoSurface_SetVideoSurface_Landroid_graphics_SurfaceTexture__V == null)
				cb_setVideoSurface_SetVideoSurface_Landroid_graphics_SurfaceTexture__V = new _JniMarshal_PPL_V (n_SetVideoSurface_Landroid_graphics_SurfaceTexture_);
			return cb_setVideoSurface_SetVideoSurface_Landroid_graphics_SurfaceTexture__V;
		}

		/// <summary>
		/// Resolves a nullable SurfaceTexture and forwards it to SetVideoSurface.
		/// </summary>
		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static void n_SetVideoSurface_Landroid_graphics_SurfaceTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.SurfaceTexture> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoSurface (p0);
		}

		public unsafe void SetVideoSurface (global::Android.Graphics.SurfaceTexture? p0)
		{
			// Mirrors the subtitles SurfaceTexture overload but targets setVideoSurface.
			const string __id = "setVideoSurface.(Landroid/graphics/SurfaceTexture;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members_org_galrivex_libvlc_IVLCVout.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the SurfaceTexture wrapper reachable during the JNI call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the Surface plus SurfaceHolder overload of setVideoSurface.
		/// </summary>
		static Delegate cb_setVideoSurface_SetVideoSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder__V;
		static Delegate GetSetVideoSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_Handler ()
		{
			if (cb_setVideoSurface_SetVideoSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder__V == null)
				cb_setVideoSurface_SetVideoSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder__V = new _JniMarshal_PPLL_V (n_SetVideoSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_);
			return cb_setVideoSurface_SetVideoSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder__V;
		}

		/// <summary>
		/// Resolves both handles, either of which may be null, and forwards them in order.
		/// </summary>
		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static void n_SetVideoSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoSurface (p0, p1);
		}

		public unsafe void SetVideoSurface (global::Android.Views.Surface? p0, global::Android.Views.ISurfaceHolder? p1)
		{
			const string __id = "setVideoSurface.(Landroid/view/Surface;Landroid/view/SurfaceHolder;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Same interface cast as the subtitles overload: the holder must be a
				// Java.Lang.Object.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members_org_galrivex_libvlc_IVLCVout.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until Java returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for setVideoView with a SurfaceView argument.
		/// </summary>
		static Delegate cb_setVideoView_SetVideoView_Landroid_view_SurfaceView__V;
		static Delegate GetSetVideoView_Landroid_view_SurfaceView_Handler ()
		{
			if (cb_setVideoView_SetVideoView_Landroid_view_SurfaceView__V == null)
				cb_setVideoView_SetVideoView_Landroid_view_SurfaceView__V = new _JniMarshal_PPL_V (n_SetVideoView_Landroid_view_SurfaceView_);
			return cb_setVideoView_SetVideoView_Landroid_view_SurfaceView__V;
		}

		/// <summary>
		/// Resolves a nullable SurfaceView and calls the matching overload.
		/// </summary>
		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static void n_SetVideoView_Landroid_view_SurfaceView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.SurfaceView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoView (p0);
		}

		public unsafe void SetVideoView (global::Android.Views.SurfaceView? p0)
		{
			// The SurfaceView descriptor chooses this overload over the TextureView one.
			const string __id = "setVideoView.(Landroid/view/SurfaceView;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members_org_galrivex_libvlc_IVLCVout.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for setVideoView with a TextureView argument.
		/// </summary>
		static Delegate cb_setVideoView_SetVideoView_Landroid_view_TextureView__V;
		static Delegate GetSetVideoView_Landroid_view_TextureView_Handler ()
		{
			if (cb_setVideoView_SetVideoView_Landroid_view_TextureView__V == null)
				cb_setVideoView_SetVideoView_Landroid_view_TextureView__V = new _JniMarshal_PPL_V (n_SetVideoView_Landroid_view_TextureView_);
			return cb_setVideoView_SetVideoView_Landroid_view_TextureView__V;
		}

		/// <summary>
		/// Resolves a nullable TextureView and calls the matching overload.
		/// </summary>
		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static void n_SetVideoView_Landroid_view_TextureView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.TextureView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoView (p0);
		}

		public unsafe void SetVideoView (global::Android.Views.TextureView? p0)
		{
			// TextureView descriptor for setVideoView.
			const string __id = "setVideoView.(Landroid/view/TextureView;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members_org_galrivex_libvlc_IVLCVout.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for setWindowSize, whose shape carries two int arguments.
		/// </summary>
		static Delegate cb_setWindowSize_SetWindowSize_II_V;
		static Delegate GetSetWindowSize_IIHandler ()
		{
			if (cb_setWindowSize_SetWindowSize_II_V == null)
				cb_setWindowSize_SetWindowSize_II_V = new _JniMarshal_PPII_V (n_SetWindowSize_II);
			return cb_setWindowSize_SetWindowSize_II_V;
		}

		/// <summary>
		/// Forwards the two Java ints unchanged after resolving the peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static void n_SetWindowSize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Galrivex.Libvlc.IVLCVout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetWindowSize (p0, p1);
		}

		public unsafe void SetWindowSize (int p0, int p1)
		{
			// (II)V is two Java ints and a void result, passed in order p0 then p1.
			const string __id = "setWindowSize.(II)V";
			try {
				// Two primitive slots, so this method needs no null conversion and no KeepAlive.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members_org_galrivex_libvlc_IVLCVout.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
