namespace QuaroRo.Properties
{
    /// <summary>
    /// The user's settings, kept between runs; Save() writes them to the user's configuration file.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int BaudRate_int
        {
            get
            {
                return ((int)(this["BaudRate_int"]));
            }
            set
            {
                this["BaudRate_int"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Port_int
        {
            get
            {
                return ((int)(this["Port_int"]));
            }
            set
            {
                this["Port_int"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string COM
        {
            get
            {
                return ((string)(this["COM"]));
            }
            set
            {
                this["COM"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BaudRate
        {
            get
            {
                return ((string)(this["BaudRate"]));
            }
            set
            {
                this["BaudRate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ModemPort
        {
            get
            {
                return ((string)(this["ModemPort"]));
            }
            set
            {
                this["ModemPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NtripAddress
        {
            get
            {
                return ((string)(this["NtripAddress"]));
            }
            set
            {
                this["NtripAddress"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NtripPort
        {
            get
            {
                return ((string)(this["NtripPort"]));
            }
            set
            {
                this["NtripPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NtripUsername
        {
            get
            {
                return ((string)(this["NtripUsername"]));
            }
            set
            {
                this["NtripUsername"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NtripPassword
        {
            get
            {
                return ((string)(this["NtripPassword"]));
            }
            set
            {
                this["NtripPassword"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NtripStream
        {
            get
            {
                return ((string)(this["NtripStream"]));
            }
            set
            {
                this["NtripStream"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NtripLocation
        {
            get
            {
                return ((string)(this["NtripLocation"]));
            }
            set
            {
                this["NtripLocation"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NtripLatitude
        {
            get
            {
                return ((string)(this["NtripLatitude"]));
            }
            set
            {
                this["NtripLatitude"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NtripNS
        {
            get
            {
                return ((string)(this["NtripNS"]));
            }
            set
            {
                this["NtripNS"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NtripLongitude
        {
            get
            {
                return ((string)(this["NtripLongitude"]));
            }
            set
            {
                this["NtripLongitude"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NtripEW
        {
            get
            {
                return ((string)(this["NtripEW"]));
            }
            set
            {
                this["NtripEW"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NtripCOMPort
        {
            get
            {
                return ((string)(this["NtripCOMPort"]));
            }
            set
            {
                this["NtripCOMPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NtripBaudRate
        {
            get
            {
                return ((string)(this["NtripBaudRate"]));
            }
            set
            {
                this["NtripBaudRate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sony_eb1
        {
            get
            {
                return ((string)(this["Sony_eb1"]));
            }
            set
            {
                this["Sony_eb1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sony_eb2
        {
            get
            {
                return ((string)(this["Sony_eb2"]));
            }
            set
            {
                this["Sony_eb2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sony_eb3
        {
            get
            {
                return ((string)(this["Sony_eb3"]));
            }
            set
            {
                this["Sony_eb3"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sony_eb4
        {
            get
            {
                return ((string)(this["Sony_eb4"]));
            }
            set
            {
                this["Sony_eb4"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sony_eb1_SDK
        {
            get
            {
                return ((string)(this["Sony_eb1_SDK"]));
            }
            set
            {
                this["Sony_eb1_SDK"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sony_eb2_SDK
        {
            get
            {
                return ((string)(this["Sony_eb2_SDK"]));
            }
            set
            {
                this["Sony_eb2_SDK"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sony_eb3_SDK
        {
            get
            {
                return ((string)(this["Sony_eb3_SDK"]));
            }
            set
            {
                this["Sony_eb3_SDK"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sony_eb4_SDK
        {
            get
            {
                return ((string)(this["Sony_eb4_SDK"]));
            }
            set
            {
                this["Sony_eb4_SDK"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Sony_SDK
        {
            get
            {
                return ((string)(this["Sony_SDK"]));
            }
            set
            {
                this["Sony_SDK"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UDR_NMEA
        {
            get
            {
                return ((string)(this["UDR_NMEA"]));
            }
            set
            {
                this["UDR_NMEA"] = value;
            }
        }
    }
}
