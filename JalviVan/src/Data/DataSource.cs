using System;
using System.Collections.Generic;

namespace JalviVan.Data
{
    /// <summary>
    /// The record that bound texts show: its columns and the current value of each.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class DataSource
    {
        public List<Column> Columns { get; } = new List<Column>();

        public Dictionary<string, string> Values { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Valid once it has a column.
        /// </summary>
        public bool IsValid()
        {
            return Columns.Count > 0;
        }

        /// <summary>
        /// The current value of the column, or "" when it has none.
        /// </summary>
        public string GetValue(string column)
        {
            string value;
            return Values.TryGetValue(column, out value) ? value : "";
        }
    }
}
