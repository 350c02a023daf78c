using System;
using System.Collections.Generic;

namespace DbUpgradeUtils
{
    /// <summary>
    /// Maps the standard tablespace names (TBLSPC_PHUGE, TBLSPC_IBLOB, ...) to the tablespaces of
    /// the customer's database. A name that has no mapping stands for itself.
    /// </summary>
    public class TablespaceMap
    {
        private readonly Dictionary<string, string> _map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public void AddMapping(string standardName, string tablespaceName)
        {
            _map[standardName] = tablespaceName;
        }

        public string GetMapping(string standardName)
        {
            string tablespaceName;
            return _map.TryGetValue(standardName, out tablespaceName) ? tablespaceName : standardName;
        }

        public IEnumerable<KeyValuePair<string, string>> GetTableMap()
        {
            return _map;
        }

        public void ClearAllMapping()
        {
            _map.Clear();
        }

        /// <summary>
        /// True when a standard name is mapped to another, non-empty tablespace name.
        /// </summary>
        public bool IsCustom
        {
            get
            {
                foreach (KeyValuePair<string, string> mapping in _map)
                {
                    if (!string.IsNullOrEmpty(mapping.Value) && string.Compare(mapping.Key, mapping.Value, true) != 0)
                        return true;
                }
                return false;
            }
        }
    }
}
