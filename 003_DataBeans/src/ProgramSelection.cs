using System;
using System.Data;

namespace DataBeans
{
    /// <summary>
    /// Typed DataSet of the program-description choices that ProgramDescriptionParameterCollection
    /// saves to and loads from an .rsd file: one pDescCollection row per choice.
    /// </summary>
    public class ProgramSelection : DataSet
    {
        private pDescCollectionDataTable tablepDescCollection;

        public ProgramSelection()
        {
            DataSetName = "ProgramSelection";
            tablepDescCollection = new pDescCollectionDataTable();
            Tables.Add(tablepDescCollection);
        }

        public pDescCollectionDataTable pDescCollection
        {
            get { return tablepDescCollection; }
        }

        public class pDescCollectionDataTable : DataTable
        {
            internal pDescCollectionDataTable() : base("pDescCollection")
            {
                Columns.Add("SelectionType", typeof(string));
                Columns.Add("PrimaryDesc", typeof(string));
                Columns.Add("PrimaryDescKey", typeof(ulong));
                Columns.Add("SecondaryDesc", typeof(string));
                Columns.Add("SecondaryDescKey", typeof(ulong));
                Columns.Add("ArgAsInt", typeof(ulong));
            }

            public pDescCollectionRow this[int index]
            {
                get { return (pDescCollectionRow)Rows[index]; }
            }

            public pDescCollectionRow NewpDescCollectionRow()
            {
                return (pDescCollectionRow)NewRow();
            }

            public void AddpDescCollectionRow(pDescCollectionRow row)
            {
                Rows.Add(row);
            }

            protected override Type GetRowType()
            {
                return typeof(pDescCollectionRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new pDescCollectionRow(builder);
            }
        }

        /// <summary>
        /// Reading a column that holds no value throws StrongTypingException.
        /// </summary>
        public class pDescCollectionRow : DataRow
        {
            internal pDescCollectionRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string SelectionType { get { return (string)Get("SelectionType"); } set { this["SelectionType"] = value; } }
            public string PrimaryDesc { get { return (string)Get("PrimaryDesc"); } set { this["PrimaryDesc"] = value; } }
            public ulong PrimaryDescKey { get { return (ulong)Get("PrimaryDescKey"); } set { this["PrimaryDescKey"] = value; } }
            public string SecondaryDesc { get { return (string)Get("SecondaryDesc"); } set { this["SecondaryDesc"] = value; } }
            public ulong SecondaryDescKey { get { return (ulong)Get("SecondaryDescKey"); } set { this["SecondaryDescKey"] = value; } }
            public ulong ArgAsInt { get { return (ulong)Get("ArgAsInt"); } set { this["ArgAsInt"] = value; } }

            private object Get(string column)
            {
                if (IsNull(column))
                    throw new StrongTypingException("The value for column '" + column + "' in table 'pDescCollection' is DBNull.", null);
                return this[column];
            }
        }
    }
}
