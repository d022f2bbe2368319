namespace mineZo.Properties {
    using System;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("mineZo.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap Event_search32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Event_search32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Excel_icon {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Excel_icon", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Ok_icon {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Ok_icon", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Reports32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Reports32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Teacher_male32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Teacher_male32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap Teachers32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Teachers32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap User_red32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("User_red32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap add_inform {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("add_inform", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap arrow_refresh {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("arrow_refresh", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap cancel_close {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cancel_close", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap change_ok {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("change_ok", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap credit_cards_icon {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("credit_cards_icon", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap delete {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap export_icon {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("export_icon", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap family32 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("family32", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap g_download {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("g_download", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap g_edit {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("g_edit", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap group_add {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("group_add", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap group_delete {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("group_delete", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap havale {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("havale", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap home_w {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("home_w", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap kredi_ode {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("kredi_ode", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap logo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("logo", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap o_download {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("o_download", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap o_edit {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("o_edit", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap odemelerim {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("odemelerim", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap oztekyazilimlogo1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("oztekyazilimlogo1", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap template {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("template", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap used_ok {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("used_ok", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap user_add {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("user_add", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap user_male_edit {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("user_male_edit", resourceCulture)));
            }
        }
    }
}
