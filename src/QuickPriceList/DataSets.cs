/*
 * Untyped DataSet classes that each build their single table in the constructor: the price lists,
 * the menu items offered for a list, and the categories. The first two only expose their table by
 * name. dsCATEGORY adds a DataTable subclass whose rows are CATEGORYRow, so NewRow and
 * AddCATEGORYRow hand back that type.
 */
using System.Data;

namespace QuickPriceList
{
    /// <summary>The price lists offered in the editor's combo (table LIST).</summary>
    public class dsPriceList : DataSet
    {
        public dsPriceList()
        {
            DataSetName = "dsPriceList";
            // Tables.Add(name) creates and registers the table, which is how the LIST property
            // finds it again by name.
            DataTable table = Tables.Add("LIST");
            table.Columns.Add("LST_ID", typeof(int));
            table.Columns.Add("LST_DESCRIZIONE", typeof(string));
        }

        public DataTable LIST
        {
            // The name lookup returns null if no table of that name is in the set.
            get { return Tables["LIST"]; }
        }
    }

    /// <summary>The menu items offered for a price list (table VIEWMENULIST).</summary>
    public class dsViewMenuList : DataSet
    {
        public dsViewMenuList()
        {
            DataSetName = "dsViewMenuList";
            DataTable table = Tables.Add("VIEWMENULIST");
            table.Columns.Add("COD_CATEGORIA", typeof(string));
            table.Columns.Add("COD_ARTICOLO", typeof(int));
            table.Columns.Add("COD_ARTMAG", typeof(int));
            table.Columns.Add("DESCRIZIONE_ARTICOLO", typeof(string));
            table.Columns.Add("DES_CATEGORIA", typeof(string));
            table.Columns.Add("CATEGORIA", typeof(int));
            // Both price columns are text, not numbers, so any arithmetic on prices needs a parse
            // first.
            table.Columns.Add("PRICEPUBTAX", typeof(string));
            table.Columns.Add("PRICEPUBNOTAX", typeof(string));
        }

        public DataTable VIEWMENULIST
        {
            get { return Tables["VIEWMENULIST"]; }
        }
    }

    /// <summary>The categories (table CATEGORY), as TCATEGORY holds them.</summary>
    public class dsCATEGORY : DataSet
    {
        public dsCATEGORY()
        {
            DataSetName = "dsCATEGORY";
            // The typed table is added itself, so the CATEGORY property can cast
            // Tables["CATEGORY"] back to CATEGORYDataTable.
            Tables.Add(new CATEGORYDataTable());
        }

        public CATEGORYDataTable CATEGORY
        {
            get { return (CATEGORYDataTable)Tables["CATEGORY"]; }
        }

        public class CATEGORYDataTable : DataTable
        {
            public CATEGORYDataTable() : base("CATEGORY")
            {
                Columns.Add("COD_CATEGORIA", typeof(string));
                Columns.Add("DES_CATEGORIA", typeof(string));
                Columns.Add("CAT_PROGRESS_CATEGORY", typeof(int));
                Columns.Add("CAT_PROGRESS_SUBCATEGORY", typeof(int));
                Columns.Add("CAT_IMAGE", typeof(byte[]));
                Columns.Add("CAT_THUMB_IMAGE", typeof(byte[]));
                // The CATEGORY view's text columns, which frmManagerCategory's grid binds when it is
                // built. Its two pictures, always NULL, are left to Fill: Mono's grid cannot format a
                // NULL byte[] picture, and unbound picture cells show the grid's empty image.
                Columns.Add("DEFINITION", typeof(string));
                Columns.Add("USR_CODE", typeof(int));
                Columns.Add("DESCRIPTION", typeof(string));
                Columns.Add("DATE_CREATION", typeof(System.DateTime));
            }

            /// <summary>
            /// Fills only the first six columns; the four view columns added after them keep a new
            /// row's default, DBNull, because ItemArray gets six values.
            /// </summary>
            public CATEGORYRow AddCATEGORYRow(string COD_CATEGORIA, string DES_CATEGORIA, int CAT_PROGRESS_CATEGORY, int CAT_PROGRESS_SUBCATEGORY, byte[] CAT_IMAGE, byte[] CAT_THUMB_IMAGE)
            {
                CATEGORYRow row = (CATEGORYRow)NewRow();
                row.ItemArray = new object[] { COD_CATEGORIA, DES_CATEGORIA, CAT_PROGRESS_CATEGORY, CAT_PROGRESS_SUBCATEGORY, CAT_IMAGE, CAT_THUMB_IMAGE };
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// GetRowType and NewRowFromBuilder together make NewRow and table loads create
            /// CATEGORYRow objects. Without them NewRow would return a plain DataRow and the cast
            /// in AddCATEGORYRow would throw.
            /// </summary>
            protected override System.Type GetRowType()
            {
                return typeof(CATEGORYRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CATEGORYRow(builder);
            }
        }

        public class CATEGORYRow : DataRow
        {
            /// <summary>
            /// Internal, so outside this assembly rows can only come from the table's NewRow.
            /// </summary>
            internal CATEGORYRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
