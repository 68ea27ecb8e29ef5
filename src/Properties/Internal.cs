using System.Configuration;

namespace Mivotro.Properties
{
    /// <summary>
    /// The user's switches, kept in the user's settings file; each is False until saved.
    /// </summary>
    internal sealed class Internal : ApplicationSettingsBase
    {
        public static Internal Default { get; } = (Internal)Synchronized(new Internal());

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ServerManager_HiddenStart
        {
            get { return (bool)this["ServerManager_HiddenStart"]; }
            set { this["ServerManager_HiddenStart"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool ServerManager_checkupdate
        {
            get { return (bool)this["ServerManager_checkupdate"]; }
            set { this["ServerManager_checkupdate"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool srv0_auto
        {
            get { return (bool)this["srv0_auto"]; }
            set { this["srv0_auto"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool srv1_auto
        {
            get { return (bool)this["srv1_auto"]; }
            set { this["srv1_auto"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool srv2_auto
        {
            get { return (bool)this["srv2_auto"]; }
            set { this["srv2_auto"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool srv3_auto
        {
            get { return (bool)this["srv3_auto"]; }
            set { this["srv3_auto"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool srv4_auto
        {
            get { return (bool)this["srv4_auto"]; }
            set { this["srv4_auto"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool srv5_auto
        {
            get { return (bool)this["srv5_auto"]; }
            set { this["srv5_auto"] = value; }
        }
    }
}
