/*
 * A serializable pair of a name and a ColumnType that describes one data column.
 */
using System;

namespace JalviVan.Data
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum ColumnType
    {
        Text, Integer, Money, Real, DateTime
    }

    /// <summary>
    /// Summary description for Column.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Column
    {
        private string _name;
        /// <summary>
        /// New columns are Text until Type is set.
        /// </summary>
        private ColumnType _type = ColumnType.Text;

        public Column()
        {

        }

        /// <summary>
        /// Sets only the name; the type keeps its Text default.
        /// </summary>
        public Column(string name)
        {
            this.Name = name;
        }

        public string Name
        {
            set
            {
                this._name = value;
            }
            get
            {
                return _name;
            }
        }

        public ColumnType Type
        {
            set
            {
                _type = value;
            }
            get
            {
                return _type;
            }
        }
    }
}
