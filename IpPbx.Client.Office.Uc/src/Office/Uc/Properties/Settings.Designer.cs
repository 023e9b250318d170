namespace IpPbx.Client.Office.Uc.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator"
        , "15.7.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private global::System.Configuration.SettingElementCollection settings;

        private static Settings defaultInstance = 
                global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())
                as Settings;

        private static global::TorroTia.Tracing.STraceInfo trace
                    = new global::TorroTia.Tracing.STraceInfo(PlugIn.TraceSwitch, typeof(Settings), false);

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Velvodex")]
        public string OEMName {
            get {
                return ((string)(this["OEMName"]));
            }
        }

        public static global::TorroTia.Tracing.STraceInfo Trace
        {
            get
            {
                return trace;
            }

            private set
            {
                trace = value;
            }
        }
        public Settings()
        {
            this.LoadFromAssemblyConfig();
        }

        private void LoadFromAssemblyConfig()
        {
            try
            {
                string configSource = System.Reflection.Assembly.GetExecutingAssembly().Location;
                string sectionGroupName = $"{System.IO.Path.GetFileNameWithoutExtension(configSource)}.Properties.Settings";

                System.Configuration.Configuration targetConfig = System.Configuration.ConfigurationManager.OpenExeConfiguration(configSource);

                if (targetConfig.HasFile == true)
                {
                    System.Configuration.ClientSettingsSection settingsSection = targetConfig.GetSectionGroup("applicationSettings")?.Sections[sectionGroupName] as System.Configuration.ClientSettingsSection;

                    if (settingsSection != null)
                    {
                        settings = settingsSection.Settings;
                    }
                }
            }
            catch (global::System.ArgumentNullException ane)
            {
                Trace.TraceException(ane);
            }
        }

        /// <summary>
        /// Generic read for customization parameter
        /// </summary>
        /// <param name="key">key of customisation parameter</param>
        /// <returns>value of parameter</returns>
        public string Get(string key)
        {
            string returnValue = string.Empty;

            if (settings !=  null 
                && settings.Count > 0)
            {
                foreach (global::System.Configuration.SettingElement currSetting in settings)
                {
                     if (key == currSetting.Name)
                    {
                        string currSettingValue = currSetting.Value.ValueXml.InnerText;
                        if (string.IsNullOrEmpty(currSettingValue) == false)
                        {
                            returnValue = currSettingValue;
                        }
                    }
                }
            }

            if (string.IsNullOrEmpty(returnValue) == true && this.Properties[key] != null)
            {
                if (this[key] is string currAppPropValue)
                {
                    returnValue = currAppPropValue;
                }
            }

            return returnValue;
        }
   }
}
