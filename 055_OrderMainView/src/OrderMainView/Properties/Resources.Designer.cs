namespace OrderMainView.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OrderMainView.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   为使用此强类型资源类的所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string batch_print_express_bill {
            get {
                return ResourceManager.GetString("batch_print_express_bill", resourceCulture);
            }
        }
        
        public static string batch_print_picking_bill {
            get {
                return ResourceManager.GetString("batch_print_picking_bill", resourceCulture);
            }
        }
        
        public static string batch_print_send {
            get {
                return ResourceManager.GetString("batch_print_send", resourceCulture);
            }
        }
        
        public static string batch_send {
            get {
                return ResourceManager.GetString("batch_send", resourceCulture);
            }
        }
        
        public static string commodity {
            get {
                return ResourceManager.GetString("commodity", resourceCulture);
            }
        }
        
        public static string commodity_config {
            get {
                return ResourceManager.GetString("commodity_config", resourceCulture);
            }
        }
        
        public static string configuration {
            get {
                return ResourceManager.GetString("configuration", resourceCulture);
            }
        }
        
        public static string download {
            get {
                return ResourceManager.GetString("download", resourceCulture);
            }
        }
        
        public static string download_order_by_id {
            get {
                return ResourceManager.GetString("download_order_by_id", resourceCulture);
            }
        }
        
        public static string download_order_full {
            get {
                return ResourceManager.GetString("download_order_full", resourceCulture);
            }
        }
        
        public static string download_order_incremental {
            get {
                return ResourceManager.GetString("download_order_incremental", resourceCulture);
            }
        }
        
        public static string export_order {
            get {
                return ResourceManager.GetString("export_order", resourceCulture);
            }
        }
        
        public static string express_template {
            get {
                return ResourceManager.GetString("express_template", resourceCulture);
            }
        }
        
        public static string hang_up_order {
            get {
                return ResourceManager.GetString("hang_up_order", resourceCulture);
            }
        }
        
        public static string help {
            get {
                return ResourceManager.GetString("help", resourceCulture);
            }
        }
        
        public static string import_export {
            get {
                return ResourceManager.GetString("import_export", resourceCulture);
            }
        }
        
        public static string import_order {
            get {
                return ResourceManager.GetString("import_order", resourceCulture);
            }
        }
        
        public static string import_taobao_order {
            get {
                return ResourceManager.GetString("import_taobao_order", resourceCulture);
            }
        }
        
        public static string picking_template {
            get {
                return ResourceManager.GetString("picking_template", resourceCulture);
            }
        }
        
        public static string preview_express_bill {
            get {
                return ResourceManager.GetString("preview_express_bill", resourceCulture);
            }
        }
        
        public static string preview_picking_bill {
            get {
                return ResourceManager.GetString("preview_picking_bill", resourceCulture);
            }
        }
        
        public static string print {
            get {
                return ResourceManager.GetString("print", resourceCulture);
            }
        }
        
        public static string print_batch {
            get {
                return ResourceManager.GetString("print_batch", resourceCulture);
            }
        }
        
        public static string print_preview {
            get {
                return ResourceManager.GetString("print_preview", resourceCulture);
            }
        }
        
        public static string settings {
            get {
                return ResourceManager.GetString("settings", resourceCulture);
            }
        }
        
        public static string store {
            get {
                return ResourceManager.GetString("store", resourceCulture);
            }
        }
        
        public static string store_config {
            get {
                return ResourceManager.GetString("store_config", resourceCulture);
            }
        }
        
        public static string style {
            get {
                return ResourceManager.GetString("style", resourceCulture);
            }
        }
        
        public static string suit_print {
            get {
                return ResourceManager.GetString("suit_print", resourceCulture);
            }
        }
        
        public static string template {
            get {
                return ResourceManager.GetString("template", resourceCulture);
            }
        }
        
        public static string toolbar {
            get {
                return ResourceManager.GetString("toolbar", resourceCulture);
            }
        }
    }
}
