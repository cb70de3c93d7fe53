/// <summary>
/// Delegate types in the JNI native-callback shape: each takes the JNI environment pointer and a
/// class or object handle first, then a fixed list of int or IntPtr arguments, and returns void or
/// bool.
/// </summary>
delegate void _JniMarshal_PPIIII_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1, int p2, int p3);

delegate void _JniMarshal_PPII_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, int p1);

/// <summary>
/// This is the only shape that puts an IntPtr argument before six ints.
/// </summary>
delegate void _JniMarshal_PPLIIIIII_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, int p2, int p3, int p4, int p5, int p6);

delegate void _JniMarshal_PPLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);

delegate void _JniMarshal_PPL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);

delegate void _JniMarshal_PP_V (global::System.IntPtr jnienv, global::System.IntPtr klass);

/// <summary>
/// This is the only shape here that returns a value (a bool) to the native caller.
/// </summary>
delegate bool _JniMarshal_PP_Z (global::System.IntPtr jnienv, global::System.IntPtr klass);
