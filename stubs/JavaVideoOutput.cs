// Stand-in for the Java library's video output, the Java object that a player hands out as
// org/galrivex/libvlc/IVLCVout; that library can't be had here. Its [Register] methods are its Java
// methods, which JNI calls on its handle run; it keeps what it is given.
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace Stubs {
	public class JavaVideoOutput : global::Java.Lang.Object {

		public List<global::Java.Lang.Object> Callbacks { get; } = new List<global::Java.Lang.Object> ();
		public global::Java.Lang.Object VideoView { get; private set; }
		public global::Java.Lang.Object VideoSurface { get; private set; }
		public global::Java.Lang.Object VideoSurfaceHolder { get; private set; }
		public global::Java.Lang.Object SubtitlesView { get; private set; }
		public global::Java.Lang.Object SubtitlesSurface { get; private set; }
		public global::Java.Lang.Object SubtitlesSurfaceHolder { get; private set; }
		public global::Java.Lang.Object NewVideoLayoutListener { get; private set; }
		public int WindowWidth { get; private set; }
		public int WindowHeight { get; private set; }
		public int[] MouseEvent { get; private set; }
		public bool ViewsAttached { get; private set; }

		[Register ("addCallback", "(Lorg/galrivex/libvlc/IVLCVout$Callback;)V", "")]
		void AddCallback (global::Java.Lang.Object callback)
		{
			Callbacks.Add (callback);
		}

		[Register ("removeCallback", "(Lorg/galrivex/libvlc/IVLCVout$Callback;)V", "")]
		void RemoveCallback (global::Java.Lang.Object callback)
		{
			Callbacks.Remove (callback);
		}

		[Register ("areViewsAttached", "()Z", "")]
		bool AreViewsAttached ()
		{
			return ViewsAttached;
		}

		[Register ("attachViews", "()V", "")]
		void AttachViews ()
		{
			ViewsAttached = true;
		}

		[Register ("attachViews", "(Lorg/galrivex/libvlc/IVLCVout$OnNewVideoLayoutListener;)V", "")]
		void AttachViews (global::Java.Lang.Object listener)
		{
			NewVideoLayoutListener = listener;
			ViewsAttached = true;
		}

		[Register ("detachViews", "()V", "")]
		void DetachViews ()
		{
			ViewsAttached = false;
		}

		[Register ("sendMouseEvent", "(IIII)V", "")]
		void SendMouseEvent (int action, int button, int x, int y)
		{
			MouseEvent = new [] { action, button, x, y };
		}

		[Register ("setSubtitlesSurface", "(Landroid/graphics/SurfaceTexture;)V", "")]
		void SetSubtitlesSurface (SurfaceTexture surfaceTexture)
		{
			SubtitlesSurface = surfaceTexture;
			SubtitlesSurfaceHolder = null;
		}

		[Register ("setSubtitlesSurface", "(Landroid/view/Surface;Landroid/view/SurfaceHolder;)V", "")]
		void SetSubtitlesSurface (Surface surface, global::Java.Lang.Object surfaceHolder)
		{
			SubtitlesSurface = surface;
			SubtitlesSurfaceHolder = surfaceHolder;
		}

		[Register ("setSubtitlesView", "(Landroid/view/SurfaceView;)V", "")]
		void SetSubtitlesView (SurfaceView surfaceView)
		{
			SubtitlesView = surfaceView;
		}

		[Register ("setSubtitlesView", "(Landroid/view/TextureView;)V", "")]
		void SetSubtitlesView (TextureView textureView)
		{
			SubtitlesView = textureView;
		}

		[Register ("setVideoSurface", "(Landroid/graphics/SurfaceTexture;)V", "")]
		void SetVideoSurface (SurfaceTexture surfaceTexture)
		{
			VideoSurface = surfaceTexture;
			VideoSurfaceHolder = null;
		}

		[Register ("setVideoSurface", "(Landroid/view/Surface;Landroid/view/SurfaceHolder;)V", "")]
		void SetVideoSurface (Surface surface, global::Java.Lang.Object surfaceHolder)
		{
			VideoSurface = surface;
			VideoSurfaceHolder = surfaceHolder;
		}

		[Register ("setVideoView", "(Landroid/view/SurfaceView;)V", "")]
		void SetVideoView (SurfaceView surfaceView)
		{
			VideoView = surfaceView;
		}

		[Register ("setVideoView", "(Landroid/view/TextureView;)V", "")]
		void SetVideoView (TextureView textureView)
		{
			VideoView = textureView;
		}

		[Register ("setWindowSize", "(II)V", "")]
		void SetWindowSize (int width, int height)
		{
			WindowWidth = width;
			WindowHeight = height;
		}
	}
}
