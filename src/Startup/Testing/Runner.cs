/*
 * Static constructor gives the testing runner control a metadata type node for its body class, and
 * sets a second static field, when this class is first accessed.
 */
namespace Startup.Testing {
    internal static class Runner {
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        internal static int init;
        static Runner() {
            global::WebSharper.Testing.Runner.RunnerControl.ctrlReq = global::WebSharper.Core.Metadata.Node.NewTypeNode(global::WebSharper.Core.Reflection.TypeDefinition.FromType(typeof(global::WebSharper.Testing.Runner.RunnerControlBody)));
            global::WebSharper.Testing.Runner.RunnerControl.hz = 1;
        }
    }
}
