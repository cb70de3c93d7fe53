/*
 * Declares an internal SupportedOSPlatformAttribute so that code can be marked with platform
 * names, while the marks carry no data and are dropped when compiled.
 */
namespace System.Runtime.Versioning {
        /// <summary>
        /// The compiler omits each use of this attribute unless a NEVER symbol is defined where it
        /// is applied.
        /// </summary>
        [System.Diagnostics.Conditional ("NEVER")]
        [System.AttributeUsage (System.AttributeTargets.Assembly | System.AttributeTargets.Class | System.AttributeTargets.Constructor | System.AttributeTargets.Enum | System.AttributeTargets.Event | System.AttributeTargets.Field | System.AttributeTargets.Interface | System.AttributeTargets.Method | System.AttributeTargets.Module | System.AttributeTargets.Property | System.AttributeTargets.Struct, AllowMultiple = true, Inherited = false)]
        internal sealed class SupportedOSPlatformAttribute : Attribute {
                /// <summary>
                /// The platform name is accepted but not stored.
                /// </summary>
                public SupportedOSPlatformAttribute (string platformName)
                { }
        }
}
