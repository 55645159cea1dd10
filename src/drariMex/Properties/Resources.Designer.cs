using System.Windows.Forms;
using System.Security.Cryptography;
namespace drariMex.Properties
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager _资源管理器;
        internal Resources()
        {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager Manager
        {
            get
            {
                if ((_资源管理器 == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("drariMex.Properties.Resources", typeof(Resources).Assembly);
                    _资源管理器 = temp;
                }
                return _资源管理器;
            }
        }
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
    }
}
