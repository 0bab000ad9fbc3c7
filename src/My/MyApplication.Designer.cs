namespace My {
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using Microsoft.VisualBasic.ApplicationServices;
    
    
    /// <summary>
    /// Application class - Default application object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCode("MyTemplate", "10.0.0.0")]
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.ApplicationBase {
    }
}
