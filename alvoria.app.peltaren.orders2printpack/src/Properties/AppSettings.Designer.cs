//------------------------------------------------------------------------------
// Settings class in the style of the settings designer: every setting is user-scoped, so Save,
// Reset and Reload work on the user's user.config.
//------------------------------------------------------------------------------

namespace alvoria.app.peltaren.orders2printpack.Properties {


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class AppSettings : global::System.Configuration.ApplicationSettingsBase {

        private static AppSettings defaultInstance = ((AppSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new AppSettings())));

        public static AppSettings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Mono writes a setting that still holds its default as empty, so every setting is given its
        /// own value before saving.
        /// </summary>
        public override void Save() {
            foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(";")]
        public string CSVDelimiter {
            get {
                return ((string)(this["CSVDelimiter"]));
            }
            set {
                this["CSVDelimiter"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CleanupOutputDir {
            get {
                return ((bool)(this["CleanupOutputDir"]));
            }
            set {
                this["CleanupOutputDir"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Digitální")]
        public string FormatDigitalContains {
            get {
                return ((string)(this["FormatDigitalContains"]));
            }
            set {
                this["FormatDigitalContains"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Fotografie {prod_name} z kategorie {prod_cat}, varianta {prod_var}.")]
        public string ImportTplDesc {
            get {
                return ((string)(this["ImportTplDesc"]));
            }
            set {
                this["ImportTplDesc"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("{prod_cat} - {prod_var_type}")]
        public string ImportTplShortDesc {
            get {
                return ((string)(this["ImportTplShortDesc"]));
            }
            set {
                this["ImportTplShortDesc"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/image/cat/{prod_cat}/{prod_var}/{qty}.jpg")]
        public string ImportTplUrl {
            get {
                return ((string)(this["ImportTplUrl"]));
            }
            set {
                this["ImportTplUrl"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("items={prod_var_type}: {qty} ks{cr}")]
        public string LabelAggegationDataExpression {
            get {
                return ((string)(this["LabelAggegationDataExpression"]));
            }
            set {
                this["LabelAggegationDataExpression"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("120")]
        public string LabelHeight {
            get {
                return ((string)(this["LabelHeight"]));
            }
            set {
                this["LabelHeight"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public string LabelPerCol {
            get {
                return ((string)(this["LabelPerCol"]));
            }
            set {
                this["LabelPerCol"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public string LabelPerRow {
            get {
                return ((string)(this["LabelPerRow"]));
            }
            set {
                this["LabelPerRow"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("**{order_no}**{cr}{email}{cr}{prod_cat}{cr}{items}")]
        public string LabelTemplate {
            get {
                return ((string)(this["LabelTemplate"]));
            }
            set {
                this["LabelTemplate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public string LabelWidth {
            get {
                return ((string)(this["LabelWidth"]));
            }
            set {
                this["LabelWidth"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("email")]
        public string MapColEmail {
            get {
                return ((string)(this["MapColEmail"]));
            }
            set {
                this["MapColEmail"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("order_no")]
        public string MapColOrderNo {
            get {
                return ((string)(this["MapColOrderNo"]));
            }
            set {
                this["MapColOrderNo"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("prod_cat")]
        public string MapColProductCat {
            get {
                return ((string)(this["MapColProductCat"]));
            }
            set {
                this["MapColProductCat"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("prod_var_type")]
        public string MapColProductFormat {
            get {
                return ((string)(this["MapColProductFormat"]));
            }
            set {
                this["MapColProductFormat"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("prod_name")]
        public string MapColProductName {
            get {
                return ((string)(this["MapColProductName"]));
            }
            set {
                this["MapColProductName"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("qty")]
        public string MapColQuantity {
            get {
                return ((string)(this["MapColQuantity"]));
            }
            set {
                this["MapColQuantity"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("prod_img_url")]
        public string MapColUri {
            get {
                return ((string)(this["MapColUri"]));
            }
            set {
                this["MapColUri"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("{order_no}_{prod_var_type}_{qty}ks_{file}")]
        public string OutputFileMask {
            get {
                return ((string)(this["OutputFileMask"]));
            }
            set {
                this["OutputFileMask"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Portréty\r\nKrajiny\r\nAkce")]
        public string PredefinedCategories {
            get {
                return ((string)(this["PredefinedCategories"]));
            }
            set {
                this["PredefinedCategories"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10x15\r\n13x18\r\n20x30\r\nDigitální")]
        public string PredefinedVariants {
            get {
                return ((string)(this["PredefinedVariants"]));
            }
            set {
                this["PredefinedVariants"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RemoveFromUri {
            get {
                return ((string)(this["RemoveFromUri"]));
            }
            set {
                this["RemoveFromUri"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*.jpg")]
        public string SourceSearchPattern {
            get {
                return ((string)(this["SourceSearchPattern"]));
            }
            set {
                this["SourceSearchPattern"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("local-dev-key")]
        public string TSSApiKey {
            get {
                return ((string)(this["TSSApiKey"]));
            }
            set {
                this["TSSApiKey"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1048576")]
        public int TSSChunkSizeBytes {
            get {
                return ((int)(this["TSSChunkSizeBytes"]));
            }
            set {
                this["TSSChunkSizeBytes"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/")]
        public string TSSUri {
            get {
                return ((string)(this["TSSUri"]));
            }
            set {
                this["TSSUri"] = value;
            }
        }
    }
}
