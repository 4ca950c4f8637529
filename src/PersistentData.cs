/*
 * Reads and writes named settings under one per-user registry key, opening the key for each call
 * and closing it straight after. The typed getters turn a missing value into "", 0 or false.
 */
using System;
using Microsoft.Win32;

namespace EEdit2
{
    /// <summary>
    /// Settings kept as values under one key of Registry.CurrentUser.
    /// </summary>
    public class PersistentData
    {
        private readonly string keyName;

        public PersistentData(string keyName)
        {
            this.keyName = keyName;
        }

        /// <summary>
        /// The stored value, or null when there is none.
        /// </summary>
        public object find(string name)
        {
            // OpenSubKey gives null when the key does not exist yet, as before any set.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName))
                return key == null ? null : key.GetValue(name);
        }

        private void set(string name, object value)
        {
            // CreateSubKey opens the key or creates it, so the first write also makes the key.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName))
                key.SetValue(name, value);
        }

        public string getString(string name)
        {
            object o = find(name);
            return o == null ? "" : o.ToString();
        }

        public void setString(string name, string value)
        {
            set(name, value);
        }

        public int getInt32(string name)
        {
            // Convert.ToInt32 of null is 0; a stored value that is not a number throws.
            return Convert.ToInt32(find(name));
        }

        public void setInt32(string name, int value)
        {
            set(name, value);
        }

        public bool getBool(string name)
        {
            return Convert.ToBoolean(find(name));
        }

        public void setBool(string name, bool value)
        {
            set(name, value.ToString());
        }
    }
}
