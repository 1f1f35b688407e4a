#pragma warning disable 1591

namespace Canon_EOS_Series_MOV_Recovery.My.Resources {
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Globalization;
    using System.Resources;

    [DebuggerNonUserCode()]
    [global::Microsoft.VisualBasic.HideModuleName]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal sealed class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Canon_EOS_Series_MOV_Recovery.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return resourceCulture;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                resourceCulture = value;
            }
        }
    }
}

#pragma warning restore 1591
