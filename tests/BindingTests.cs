/*
 * Tests the Java binding of the VLC video-output interface in both directions. Two tests wrap a
 * stub Java object, JavaVideoOutput, in the generated invoker through JavaVout, then check that
 * each C# call lands on the matching Java field. The third test builds ManagedVout, a managed
 * implementation that logs its calls. It drives that object the way Java would through
 * CallFromJava, which makes JNI calls by encoded name and signature. Callback and Holder only
 * supply Java-peered objects whose handles can be passed across and compared by identity.
 */
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Org.Galrivex.Libvlc;
using Stubs;
using Xunit;

namespace Tests {
	public class BindingTests {

		/// <summary>
		/// An empty peer that implements the callback interface, so tests have a Java-backed
		/// callback with a real handle to register, remove and pass by handle.
		/// </summary>
		class Callback : global::Java.Lang.Object, IVLCVout.ICallback {
		}

		/// <summary>
		/// An empty peer that implements ISurfaceHolder, giving the surface overloads a Java-backed
		/// holder whose handle can be passed from the JNI side.
		/// </summary>
		class Holder : global::Java.Lang.Object, ISurfaceHolder {
		}

		/// <summary>
		/// A managed IVLCVout: it keeps each call, with its arguments in order.
		/// </summary>
		class ManagedVout : global::Java.Lang.Object, IVLCVout {
			/// <summary>
			/// Each entry is the C# method name followed by its arguments. Overloads log the same
			/// name, so they are told apart only by how many arguments follow and their types. The
			/// test compares the whole list, so order and count both matter.
			/// </summary>
			public readonly List<object []> Calls = new List<object []> ();
			public bool Attached;

			public void AddCallback (IVLCVout.ICallback p0) => Calls.Add (new object [] { "AddCallback", p0 });
			/// <summary>
			/// Returns the field set by the test instead of logging, so a Java caller gets a
			/// boolean back; this call adds no entry to Calls.
			/// </summary>
			public bool AreViewsAttached () => Attached;
			public void AttachViews () => Calls.Add (new object [] { "AttachViews" });
			public void AttachViews (IVLCVout.IOnNewVideoLayoutListener p0) => Calls.Add (new object [] { "AttachViews", p0 });
			public void DetachViews () => Calls.Add (new object [] { "DetachViews" });
			public void RemoveCallback (IVLCVout.ICallback p0) => Calls.Add (new object [] { "RemoveCallback", p0 });
			public void SendMouseEvent (int p0, int p1, int p2, int p3) => Calls.Add (new object [] { "SendMouseEvent", p0, p1, p2, p3 });
			public void SetSubtitlesSurface (SurfaceTexture p0) => Calls.Add (new object [] { "SetSubtitlesSurface", p0 });
			public void SetSubtitlesSurface (Surface p0, ISurfaceHolder p1) => Calls.Add (new object [] { "SetSubtitlesSurface", p0, p1 });
			public void SetSubtitlesView (SurfaceView p0) => Calls.Add (new object [] { "SetSubtitlesView", p0 });
			public void SetSubtitlesView (TextureView p0) => Calls.Add (new object [] { "SetSubtitlesView", p0 });
			public void SetVideoSurface (SurfaceTexture p0) => Calls.Add (new object [] { "SetVideoSurface", p0 });
			public void SetVideoSurface (Surface p0, ISurfaceHolder p1) => Calls.Add (new object [] { "SetVideoSurface", p0, p1 });
			public void SetVideoView (SurfaceView p0) => Calls.Add (new object [] { "SetVideoView", p0 });
			public void SetVideoView (TextureView p0) => Calls.Add (new object [] { "SetVideoView", p0 });
			public void SetWindowSize (int p0, int p1) => Calls.Add (new object [] { "SetWindowSize", p0, p1 });
		}

		static (JavaVideoOutput java, IVLCVout vout) JavaVout ()
		{
			var java = new JavaVideoOutput ();
			// DoNotTransfer leaves ownership of the handle with java, and GetObject returns a
			// managed wrapper over the same Java object. The first test checks that this wrapper
			// is IVLCVoutInvoker, so calls on vout go over JNI and do not reach java directly.
			return (java, global::Java.Lang.Object.GetObject<IVLCVout> (java.Handle, JniHandleOwnership.DoNotTransfer));
		}

		/// <summary>
		/// What Java does: a JNI call on the object's handle, through its peer members.
		/// </summary>
		static unsafe object CallFromJava (global::Java.Lang.Object self, string encodedMember, params JniArgumentValue [] args)
		{
			// Pinning the argument array gives the JNI invoke methods a stable pointer. For a call
			// with no arguments the array is empty, and fixed then yields a null pointer.
			fixed (JniArgumentValue* parameters = args) {
				// The encoded member ends in its JNI return type, so a trailing Z (boolean) picks
				// the boolean invoke. Every other member is treated as void, and the function
				// returns null.
				if (encodedMember.EndsWith ("Z"))
					return self.JniPeerMembers.InstanceMethods.InvokeAbstractBooleanMethod (encodedMember, self, parameters);
				self.JniPeerMembers.InstanceMethods.InvokeAbstractVoidMethod (encodedMember, self, parameters);
				return null;
			}
		}

		[Fact]
		public void CSharpCallsTheJavaVideoOutput ()
		{
			var (java, vout) = JavaVout ();
			var videoView = new SurfaceView ();
			var subtitlesSurface = new Surface ();
			var callback = new Callback ();

			// Checks each call against the stub's fields in turn. This includes that a null holder
			// stays null, and that add-callback, attach, detach and remove-callback show up in the
			// Java state read back.
			Assert.Equal ("IVLCVoutInvoker", vout.GetType ().Name);
			vout.SetVideoView (videoView);
			Assert.Same (videoView, java.VideoView);
			vout.SetSubtitlesSurface (subtitlesSurface, null);
			Assert.Same (subtitlesSurface, java.SubtitlesSurface);
			Assert.Null (java.SubtitlesSurfaceHolder);
			vout.SetWindowSize (1280, 720);
			Assert.Equal ((1280, 720), (java.WindowWidth, java.WindowHeight));
			vout.SendMouseEvent (1, 2, 3, 4);
			Assert.Equal (new [] { 1, 2, 3, 4 }, java.MouseEvent);
			vout.AddCallback (callback);
			Assert.Equal (new global::Java.Lang.Object [] { callback }, java.Callbacks);
			vout.AttachViews ();
			Assert.True (vout.AreViewsAttached ());
			vout.DetachViews ();
			Assert.False (vout.AreViewsAttached ());
			vout.RemoveCallback (callback);
			Assert.Empty (java.Callbacks);
		}

		[Fact]
		public void OverloadsThatShareAJavaNameReachTheJavaMethodOfTheirOwnSignature ()
		{
			var (java, vout) = JavaVout ();
			var textureView = new TextureView ();
			var surfaceTexture = new SurfaceTexture ();
			var surface = new Surface ();
			var holder = new Holder ();
			var listener = new global::Java.Lang.Object ();

			// Each overload below shares one Java name with others but has its own JNI signature,
			// and each assertion checks that the value reached the Java field for that parameter
			// type.
			vout.SetVideoView (textureView);
			Assert.Same (textureView, java.VideoView);
			// The SurfaceView call comes first and only the TextureView one is asserted, which
			// shows the later overload replaced the earlier value.
			vout.SetSubtitlesView (new SurfaceView ());
			vout.SetSubtitlesView (textureView);
			Assert.Same (textureView, java.SubtitlesView);
			vout.SetVideoSurface (surface, holder);
			Assert.Equal (new global::Java.Lang.Object [] { surface, holder }, new [] { java.VideoSurface, java.VideoSurfaceHolder });
			vout.SetVideoSurface (surfaceTexture);
			// After the SurfaceTexture overload the holder is expected to read null, even though
			// the earlier two-argument call set it.
			Assert.Equal (new global::Java.Lang.Object [] { surfaceTexture, null }, new [] { java.VideoSurface, java.VideoSurfaceHolder });
			vout.SetSubtitlesSurface (surfaceTexture);
			Assert.Same (surfaceTexture, java.SubtitlesSurface);
			// A null listener must still reach the listener overload: views end up attached and
			// the stored listener is null.
			vout.AttachViews (null);
			Assert.True (java.ViewsAttached);
			Assert.Null (java.NewVideoLayoutListener);
		}

		[Fact]
		public void JavaCallsAManagedImplementationThroughItsRegisteredHandlers ()
		{
			// Attached is set beforehand so that the boolean call at the end has a known answer of
			// true.
			var vout = new ManagedVout { Attached = true };
			var surface = new Surface ();
			var holder = new Holder ();
			var textureView = new TextureView ();
			var callback = new Callback ();

			// Each encoded member is name, dot, then JNI signature; (II)V here is two ints
			// returning void, which become 640 and 480 in the managed SetWindowSize.
			CallFromJava (vout, "setWindowSize.(II)V", new JniArgumentValue (640), new JniArgumentValue (480));
			CallFromJava (vout, "setVideoSurface.(Landroid/view/Surface;Landroid/view/SurfaceHolder;)V",
				new JniArgumentValue (surface.Handle), new JniArgumentValue (holder.Handle));
			CallFromJava (vout, "setVideoView.(Landroid/view/TextureView;)V", new JniArgumentValue (textureView.Handle));
			CallFromJava (vout, "addCallback.(Lorg/galrivex/libvlc/IVLCVout$Callback;)V", new JniArgumentValue (callback.Handle));
			// A zero handle is a Java null, and the expected log shows it arriving in the managed
			// method as null.
			CallFromJava (vout, "setSubtitlesSurface.(Landroid/graphics/SurfaceTexture;)V", new JniArgumentValue (System.IntPtr.Zero));
			CallFromJava (vout, "attachViews.()V");

			Assert.Equal (new [] {
				new object [] { "SetWindowSize", 640, 480 },
				new object [] { "SetVideoSurface", surface, holder },
				new object [] { "SetVideoView", textureView },
				new object [] { "AddCallback", callback },
				new object [] { "SetSubtitlesSurface", null },
				new object [] { "AttachViews" },
			}, vout.Calls);
			// The member ends in Z, so CallFromJava returns the boxed boolean from the managed
			// AreViewsAttached.
			Assert.Equal (true, CallFromJava (vout, "areViewsAttached.()Z"));
		}
	}
}
