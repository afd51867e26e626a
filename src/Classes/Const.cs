/*
 * Holds constant names for a settings file, a Google Earth folder name and INI sections, where
 * each nested class is one section with its Name plus key names and default values.
 */
namespace QuaroRo.Classes
{
    public class Const
    {
        public const string UserButtonSettingFile = "UserButton.xml";

        public class GoogleEarth
        {
            public const string Home = "GoogleEarth";
        }

        public class Ini
        {
            public class Main_Section
            {
                public const string Name = "Main";
                /// <summary>
                /// The key name and its default travel together in one IniKeyBool instance; being
                /// static readonly, it is created once for the type.
                /// </summary>
                public static readonly IniKeyBool CheckVerAfterConnected = new IniKeyBool("CheckVerAfterConnected", false);
            }

            public class AutoControl_Section
            {
                public const string Name = "AutoControl";

                /// <summary>
                /// This section and the log section keep each key and its default as separate
                /// _Key/_Def constants instead.
                /// </summary>
                public const string Logging_Key = "Logging";
                public const bool   Logging_Def = false;
            }

            public class AutoControlLog_Section
            {
                public const string Name = "AutoControlLog";

                public const string OutputFolder_Key = "OutputFolder";
                /// <summary>
                /// The default is an absolute Windows path, while the log defaults below are bare
                /// file names.
                /// </summary>
                public const string OutputFolde_Def = @"C:\temp";

                public const string Log_Key = "LogTab";
                public const string Log_Def = "Log.log";

                public const string Error_Key = "ErrorTab";
                public const string Error_Def = "Error.log";

                public const string LuaState_Key = "LusStateTab";
                public const string LuaState_Def = "LuaState.log";

                public const string Cmd_Key = "CmdTab";
                public const string Cmd_Def = "Cmd.log";

                public const string TxCmd_Key = "TxCmdTab";
                public const string TxCmd_Def = "TxCmd.log";

                public const string Reply_Key = "ReplyTab";
                public const string Reply_Def = "Reply.log";
            }
        }
    }
}
