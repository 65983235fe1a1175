/*
 * Stores the application's settings as string values under one key in the current user's registry
 * hive, and reads them back as strings, integers or "1"/"0" flags. Each read passes a default,
 * which Registry.GetValue returns when the value is absent. Check_config_version writes the first
 * set of flags when no config_version value exists yet.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace dorsaTor {
    class ClassRegistry
    {
        const string basekey = "HKEY_CURRENT_USER";
        const string subkey = @"Software\EvviRel\dorsaTor";
        /// <summary>
        /// The path begins with the root key's name because the static Registry.GetValue and
        /// SetValue calls locate the key from this string.
        /// </summary>
        const string completekey = @"HKEY_CURRENT_USER\Software\EvviRel\dorsaTor";

        /// <summary>
        /// Creates the subkey if it is missing and closes the returned handle at once; later reads
        /// and writes open the key again by path.
        /// </summary>
        public ClassRegistry()
        {
            Registry.CurrentUser.CreateSubKey(subkey).Close();
        }
        ~ClassRegistry()
        {
            Registry.CurrentUser.Close();
        }

        public void Write(string value_name, string value_data)
        {
            Registry.SetValue(completekey, value_name, value_data);

        }

        public string ReadString(string value_name, string value_default)
        {
            return Registry.GetValue(completekey, value_name, value_default).ToString();
        }

        /// <summary>
        /// Convert.ToInt32 throws on stored data that is not a decimal integer, such as "abc". An
        /// absent value converts value_default the same way, so "0" gives 0.
        /// </summary>
        public int ReadInteger(string value_name, string value_default)
        {
            string value;
            value = Registry.GetValue(completekey, value_name, value_default).ToString();
            int valueInt;
            valueInt = System.Convert.ToInt32(value);
            return valueInt;
           
        }

        /// <summary>
        /// The bool default becomes "1" or "0" before the lookup, so only a stored "1" reads as
        /// true; any other data, such as "true", reads as false.
        /// </summary>
        public bool ReadBool(string value_name, bool value_default) {
            bool value;
            string valueStr;
            if (value_default) {
                valueStr = "1";
            } else {
                valueStr = "0";
            }
            string rawValue = Registry.GetValue(completekey, value_name, valueStr).ToString();
            if (rawValue == "1") {
                value = true;
            } else {
                value = false;
            }
            return value;
            
        }

        /// <summary>
        /// Returns true as well when the key cannot be opened, and false only when deleting the
        /// value throws, for example because the value does not exist.
        /// </summary>
        public bool DeleteValue(string valueName)
        {
            bool success = true;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(subkey, true))
            {
                if (key != null)
                {

                    try
                    {
                        key.DeleteValue(valueName);
                    }
                    catch
                    {
                        success = false;
                    }

                }
                
                return success;
            }
        }

        /// <summary>
        /// A config_version of zero, whether absent or stored, marks a fresh setup. The flags are
        /// then written as "0" and the version as "1", so later calls leave them unchanged.
        /// </summary>
        public void Check_config_version() {
            int reg_config_version = this.ReadInteger(@"config_version", "0");
            if (reg_config_version == 0) { // new instance, initialize registry keys
                this.Write(@"config_version", "1");
                this.Write(@"license_agreed", "0");
                this.Write(@"show_devel", "0");
                this.Write(@"show_tooltips", "0");
                this.Write(@"stay_on_top", "0");
                reg_config_version = 1;
            }
        }

        public void Update_App_version(int app_version) {
            this.Write(@"app_version", app_version.ToString());
        }
    }
}
