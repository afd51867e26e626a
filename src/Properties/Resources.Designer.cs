namespace QuaroRo.Properties
{
    /// <summary>
    /// The program's images and the map page, read from Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("QuaroRo.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string Map1
        {
            get
            {
                return ResourceManager.GetString("Map1", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap COMPort1
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("COMPort1", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap COMPort2
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("COMPort2", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap ChinaFlag
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ChinaFlag", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Debug1
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Debug1", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Debug2
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Debug2", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap EUROFlag
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("EUROFlag", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap GSTP
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GSTP", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap GrayChinaFlag
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GrayChinaFlag", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap GrayEUROFlag
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GrayEUROFlag", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap GrayQZSSFlag
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GrayQZSSFlag", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap GrayRussiaFlag
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GrayRussiaFlag", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap GraySBASFlag
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GraySBASFlag", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap GrayUSFlag
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GrayUSFlag", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap GrayUnknownFlag
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GrayUnknownFlag", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Position_1
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Position_1", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Position_2
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Position_2", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Position_3
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Position_3", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Position_4
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Position_4", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Position_STOP
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Position_STOP", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap QZSSFlag
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("QZSSFlag", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap RTCM
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("RTCM", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap RTCM_On
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("RTCM_On", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Record
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Record", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap RussiaFlag
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("RussiaFlag", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap SBASFlag
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("SBASFlag", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap USFlag
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("USFlag", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap UnknownFlag
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("UnknownFlag", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap accpanel
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("accpanel", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap folder
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("folder", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap forward_arrow
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("forward_arrow", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap heading_real_150
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("heading_real_150", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap hot
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("hot", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap pitch
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("pitch", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap plane_150
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("plane_150", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap pointer
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("pointer", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap roll
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("roll", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap speedo
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("speedo", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap stopRecord
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("stopRecord", resourceCulture)));
            }
        }
    }
}
