/*
 * Supplies fixed sample data: DataItemSource builds either a 20-row DataTable or an ArrayList of
 * five ItemsSource objects, filled with hard-coded titles and codes. Neither method reads any
 * shared state, so each call returns a fresh, independent collection.
 */
using System.Data;
using System.Collections;
using GTA.ZENVOVEL.UI.UClientUI;

namespace GTA.ZENVOVEL.UI.UClientUI
{
    class DataItemSource
    {

        public DataItemSource() { }


        public DataTable TableSource()
        {
            DataTable dataTable = new DataTable();
            dataTable.NewRow();

            // These columns are created without a DataType, so DataTable makes them string
            // columns. CodeName 1 is stored as "1" and IsSelect false as "False".
            DataColumn myDataColumn = new DataColumn();
            myDataColumn.ColumnName = "Title";
            DataColumn myDataColumn1 = new DataColumn();
            myDataColumn1.ColumnName = "CodeName";
            DataColumn myDataColumn2 = new DataColumn();
            myDataColumn2.ColumnName = "IsSelect";
            dataTable.Columns.Add(myDataColumn);
            dataTable.Columns.Add(myDataColumn1);
            dataTable.Columns.Add(myDataColumn2);
            // count runs from 0 to 19, giving 20 rows. Each title is the fixed text followed by
            // count+1, so the first row gets suffix 1 and CodeName 1, the last gets 20, and every
            // IsSelect starts false.
            for (int count = 0; count < 20; count++)
            {
                DataRow myRow = dataTable.NewRow();
                myRow["Title"] = string.Format(" 中国银行{0}", count + 1);
                myRow["CodeName"] = count + 1;
                myRow["IsSelect"] = false;
                dataTable.Rows.Add(myRow);
            }
            return dataTable;
        }

        public ArrayList SourceDataItem()
        {
            // Items are added in code order 1 to 5. Codes 1, 3 and 5 share the title "AAA", so
            // titles repeat while codes are unique.
            ArrayList paraArray = new ArrayList();
            ItemsSource itm = new ItemsSource();
            itm.CodeName = 1;
            itm.Title = "AAA";
            ItemsSource itm1 = new ItemsSource();
            itm1.CodeName = 2;
            itm1.Title = "CCC";
            ItemsSource itm2 = new ItemsSource();
            itm2.CodeName = 3;
            itm2.Title = "AAA";
            ItemsSource itm3 = new ItemsSource();
            itm3.CodeName = 4;
            itm3.Title = "BBB";
            ItemsSource itm4 = new ItemsSource();
            itm4.CodeName = 5;
            itm4.Title = "AAA";

            paraArray.Add(itm);
            paraArray.Add(itm1);
            paraArray.Add(itm2);
            paraArray.Add(itm3);
            paraArray.Add(itm4);

            return paraArray;
        }

    }

    /// <summary>
    /// A new instance has an empty Title and CodeName -1 until callers assign them.
    /// </summary>
    public class ItemsSource
    {
        private string m_title = string.Empty;
        private int m_codeName = -1;
        public ItemsSource() { }

        public string Title
        {
            get { return m_title; }
            set { m_title = value; }
        }
        public int CodeName
        {
            get { return m_codeName; }
            set { m_codeName = value; }
        }
    }
}
