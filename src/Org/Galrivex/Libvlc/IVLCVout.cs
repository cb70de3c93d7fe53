/*
 * Declares the .NET face of a Java interface. Each Register attribute pairs a member with its Java
 * name and its JNI signature. The connector gives the static method that returns the native
 * handler before the colon, and after it the invoker type and its assembly, MediaControls. Java
 * overloads share a name, so only the signature tells them apart, and both must match the Java
 * class exactly or the member is not found. The two nested interfaces declare no methods and serve
 * only as the Java types of arguments.
 */
using Android.Runtime;

namespace Org.Galrivex.Libvlc {
	/// <summary>
	/// The Java interface org/galrivex/libvlc/IVLCVout. Each method's connector names the handler
	/// that lets Java call a managed implementation; IVLCVoutInvoker fronts a Java one.
	/// </summary>
	[Register ("org/galrivex/libvlc/IVLCVout", "", "Org.Galrivex.Libvlc.IVLCVoutInvoker")]
	public partial interface IVLCVout : IJavaObject {

		[Register ("org/galrivex/libvlc/IVLCVout$Callback")]
		public partial interface ICallback : IJavaObject {
		}

		[Register ("org/galrivex/libvlc/IVLCVout$OnNewVideoLayoutListener")]
		public partial interface IOnNewVideoLayoutListener : IJavaObject {
		}

		/// <summary>
		/// In JNI, L…; is an object type and $ marks a nested class, so this takes one
		/// IVLCVout.Callback and returns V, void.
		/// </summary>
		[Register ("addCallback", "(Lorg/galrivex/libvlc/IVLCVout$Callback;)V", "GetAddCallback_Lorg_galrivex_libvlc_IVLCVout_Callback_Handler:Org.Galrivex.Libvlc.IVLCVoutInvoker, MediaControls")]
		void AddCallback (global::Org.Galrivex.Libvlc.IVLCVout.ICallback p0);

		/// <summary>
		/// ()Z: no arguments, returns a Java boolean.
		/// </summary>
		[Register ("areViewsAttached", "()Z", "GetAreViewsAttachedHandler:Org.Galrivex.Libvlc.IVLCVoutInvoker, MediaControls")]
		bool AreViewsAttached ();

		[Register ("attachViews", "()V", "GetAttachViewsHandler:Org.Galrivex.Libvlc.IVLCVoutInvoker, MediaControls")]
		void AttachViews ();

		/// <summary>
		/// Same Java name as the overload above; only the signature, with its one
		/// OnNewVideoLayoutListener argument, tells the two apart.
		/// </summary>
		[Register ("attachViews", "(Lorg/galrivex/libvlc/IVLCVout$OnNewVideoLayoutListener;)V", "GetAttachViews_Lorg_galrivex_libvlc_IVLCVout_OnNewVideoLayoutListener_Handler:Org.Galrivex.Libvlc.IVLCVoutInvoker, MediaControls")]
		void AttachViews (global::Org.Galrivex.Libvlc.IVLCVout.IOnNewVideoLayoutListener p0);

		[Register ("detachViews", "()V", "GetDetachViewsHandler:Org.Galrivex.Libvlc.IVLCVoutInvoker, MediaControls")]
		void DetachViews ();

		[Register ("removeCallback", "(Lorg/galrivex/libvlc/IVLCVout$Callback;)V", "GetRemoveCallback_Lorg_galrivex_libvlc_IVLCVout_Callback_Handler:Org.Galrivex.Libvlc.IVLCVoutInvoker, MediaControls")]
		void RemoveCallback (global::Org.Galrivex.Libvlc.IVLCVout.ICallback p0);

		/// <summary>
		/// (IIII)V: four 32-bit ints passed in order p0 to p3, nothing returned.
		/// </summary>
		[Register ("sendMouseEvent", "(IIII)V", "GetSendMouseEvent_IIIIHandler:Org.Galrivex.Libvlc.IVLCVoutInvoker, MediaControls")]
		void SendMouseEvent (int p0, int p1, int p2, int p3);

		[Register ("setSubtitlesSurface", "(Landroid/graphics/SurfaceTexture;)V", "GetSetSubtitlesSurface_Landroid_graphics_SurfaceTexture_Handler:Org.Galrivex.Libvlc.IVLCVoutInvoker, MediaControls")]
		void SetSubtitlesSurface (global::Android.Graphics.SurfaceTexture? p0);

		/// <summary>
		/// Two object arguments, a Surface and then a SurfaceHolder; the nullable annotations mark
		/// that null may be passed for either.
		/// </summary>
		[Register ("setSubtitlesSurface", "(Landroid/view/Surface;Landroid/view/SurfaceHolder;)V", "GetSetSubtitlesSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_Handler:Org.Galrivex.Libvlc.IVLCVoutInvoker, MediaControls")]
		void SetSubtitlesSurface (global::Android.Views.Surface? p0, global::Android.Views.ISurfaceHolder? p1);

		[Register ("setSubtitlesView", "(Landroid/view/SurfaceView;)V", "GetSetSubtitlesView_Landroid_view_SurfaceView_Handler:Org.Galrivex.Libvlc.IVLCVoutInvoker, MediaControls")]
		void SetSubtitlesView (global::Android.Views.SurfaceView? p0);

		[Register ("setSubtitlesView", "(Landroid/view/TextureView;)V", "GetSetSubtitlesView_Landroid_view_TextureView_Handler:Org.Galrivex.Libvlc.IVLCVoutInvoker, MediaControls")]
		void SetSubtitlesView (global::Android.Views.TextureView? p0);

		[Register ("setVideoSurface", "(Landroid/graphics/SurfaceTexture;)V", "GetSetVideoSurface_Landroid_graphics_SurfaceTexture_Handler:Org.Galrivex.Libvlc.IVLCVoutInvoker, MediaControls")]
		void SetVideoSurface (global::Android.Graphics.SurfaceTexture? p0);

		[Register ("setVideoSurface", "(Landroid/view/Surface;Landroid/view/SurfaceHolder;)V", "GetSetVideoSurface_Landroid_view_Surface_Landroid_view_SurfaceHolder_Handler:Org.Galrivex.Libvlc.IVLCVoutInvoker, MediaControls")]
		void SetVideoSurface (global::Android.Views.Surface? p0, global::Android.Views.ISurfaceHolder? p1);

		[Register ("setVideoView", "(Landroid/view/SurfaceView;)V", "GetSetVideoView_Landroid_view_SurfaceView_Handler:Org.Galrivex.Libvlc.IVLCVoutInvoker, MediaControls")]
		void SetVideoView (global::Android.Views.SurfaceView? p0);

		[Register ("setVideoView", "(Landroid/view/TextureView;)V", "GetSetVideoView_Landroid_view_TextureView_Handler:Org.Galrivex.Libvlc.IVLCVoutInvoker, MediaControls")]
		void SetVideoView (global::Android.Views.TextureView? p0);

		/// <summary>
		/// (II)V: two ints, p0 then p1, in the Java method's order.
		/// </summary>
		[Register ("setWindowSize", "(II)V", "GetSetWindowSize_IIHandler:Org.Galrivex.Libvlc.IVLCVoutInvoker, MediaControls")]
		void SetWindowSize (int p0, int p1);
	}
}
